using CommonFormMakerControls.Properties;

namespace CommonFormMakerControls.MainFormPanels
{
    partial class FormFieldsPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFieldsPanel));
            this.contextMenuFieldList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fieldAsTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuNewField = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.singleLineTextFieldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.passwordTextFieldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.multilineTextFieldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listDropdownFieldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkboxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.intermediateTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.radioButtonsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileUploadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.checkboxListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calendarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timeFieldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drawFieldSignatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.popupSelectionFieldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listViewFields = new System.Windows.Forms.ListView();
            this.colImage = new System.Windows.Forms.ColumnHeader();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colLabel = new System.Windows.Forms.ColumnHeader();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.colMandatory = new System.Windows.Forms.ColumnHeader();
            this.colErrorMsg = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.buttonNew = new System.Windows.Forms.ToolStripButton();
            this.buttonEdit = new System.Windows.Forms.ToolStripButton();
            this.buttonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonUp = new System.Windows.Forms.ToolStripButton();
            this.buttonDown = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.labelTemplate = new System.Windows.Forms.ToolStripLabel();
            this.cboTemplate = new System.Windows.Forms.ToolStripComboBox();
            this.buttonInsertTemplate = new System.Windows.Forms.ToolStripButton();
            this.contextMenuFieldList.SuspendLayout();
            this.contextMenuNewField.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuFieldList
            // 
            this.contextMenuFieldList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.duplicateToolStripMenuItem,
            this.fieldAsTemplateToolStripMenuItem,
            this.toolStripMenuItem1});
            this.contextMenuFieldList.Name = "contextMenuFieldList";
            resources.ApplyResources(this.contextMenuFieldList, "contextMenuFieldList");
            // 
            // newToolStripMenuItem
            // 
            resources.ApplyResources(this.newToolStripMenuItem, "newToolStripMenuItem");
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            resources.ApplyResources(this.editToolStripMenuItem, "editToolStripMenuItem");
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // deleteToolStripMenuItem
            // 
            resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // duplicateToolStripMenuItem
            // 
            resources.ApplyResources(this.duplicateToolStripMenuItem, "duplicateToolStripMenuItem");
            this.duplicateToolStripMenuItem.Name = "duplicateToolStripMenuItem";
            this.duplicateToolStripMenuItem.Click += new System.EventHandler(this.duplicateToolStripMenuItem_Click);
            // 
            // fieldAsTemplateToolStripMenuItem
            // 
            this.fieldAsTemplateToolStripMenuItem.Name = "fieldAsTemplateToolStripMenuItem";
            resources.ApplyResources(this.fieldAsTemplateToolStripMenuItem, "fieldAsTemplateToolStripMenuItem");
            this.fieldAsTemplateToolStripMenuItem.Click += new System.EventHandler(this.fieldAsTemplateToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "eingabe.png");
            this.imageList.Images.SetKeyName(1, "password.png");
            this.imageList.Images.SetKeyName(2, "mehrzeilig.png");
            this.imageList.Images.SetKeyName(3, "combo.png");
            this.imageList.Images.SetKeyName(4, "checkbox.png");
            this.imageList.Images.SetKeyName(5, "zwischentext.png");
            this.imageList.Images.SetKeyName(6, "radio.png");
            this.imageList.Images.SetKeyName(7, "datei.png");
            this.imageList.Images.SetKeyName(8, "checkbox_liste.png");
            this.imageList.Images.SetKeyName(9, "cal.png");
            this.imageList.Images.SetKeyName(10, "signature.png");
            this.imageList.Images.SetKeyName(11, "popup.png");
            this.imageList.Images.SetKeyName(12, "clock.png");
            // 
            // contextMenuNewField
            // 
            this.contextMenuNewField.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.singleLineTextFieldToolStripMenuItem,
            this.passwordTextFieldToolStripMenuItem,
            this.multilineTextFieldToolStripMenuItem,
            this.listDropdownFieldToolStripMenuItem,
            this.checkboxToolStripMenuItem,
            this.intermediateTextToolStripMenuItem,
            this.radioButtonsToolStripMenuItem,
            this.fileUploadToolStripMenuItem,
            this.toolStripMenuItem2,
            this.checkboxListToolStripMenuItem,
            this.calendarToolStripMenuItem,
            this.timeFieldToolStripMenuItem,
            this.drawFieldSignatureToolStripMenuItem,
            this.popupSelectionFieldToolStripMenuItem});
            this.contextMenuNewField.Name = "contextMenuNewField";
            resources.ApplyResources(this.contextMenuNewField, "contextMenuNewField");
            // 
            // singleLineTextFieldToolStripMenuItem
            // 
            resources.ApplyResources(this.singleLineTextFieldToolStripMenuItem, "singleLineTextFieldToolStripMenuItem");
            this.singleLineTextFieldToolStripMenuItem.Name = "singleLineTextFieldToolStripMenuItem";
            this.singleLineTextFieldToolStripMenuItem.Click += new System.EventHandler(this.singleLineTextFieldToolStripMenuItem_Click);
            // 
            // passwordTextFieldToolStripMenuItem
            // 
            resources.ApplyResources(this.passwordTextFieldToolStripMenuItem, "passwordTextFieldToolStripMenuItem");
            this.passwordTextFieldToolStripMenuItem.Name = "passwordTextFieldToolStripMenuItem";
            this.passwordTextFieldToolStripMenuItem.Click += new System.EventHandler(this.passwordTextFieldToolStripMenuItem_Click);
            // 
            // multilineTextFieldToolStripMenuItem
            // 
            resources.ApplyResources(this.multilineTextFieldToolStripMenuItem, "multilineTextFieldToolStripMenuItem");
            this.multilineTextFieldToolStripMenuItem.Name = "multilineTextFieldToolStripMenuItem";
            this.multilineTextFieldToolStripMenuItem.Click += new System.EventHandler(this.multilineTextFieldToolStripMenuItem_Click);
            // 
            // listDropdownFieldToolStripMenuItem
            // 
            resources.ApplyResources(this.listDropdownFieldToolStripMenuItem, "listDropdownFieldToolStripMenuItem");
            this.listDropdownFieldToolStripMenuItem.Name = "listDropdownFieldToolStripMenuItem";
            this.listDropdownFieldToolStripMenuItem.Click += new System.EventHandler(this.listDropdownFieldToolStripMenuItem_Click);
            // 
            // checkboxToolStripMenuItem
            // 
            resources.ApplyResources(this.checkboxToolStripMenuItem, "checkboxToolStripMenuItem");
            this.checkboxToolStripMenuItem.Name = "checkboxToolStripMenuItem";
            this.checkboxToolStripMenuItem.Click += new System.EventHandler(this.checkboxToolStripMenuItem_Click);
            // 
            // intermediateTextToolStripMenuItem
            // 
            resources.ApplyResources(this.intermediateTextToolStripMenuItem, "intermediateTextToolStripMenuItem");
            this.intermediateTextToolStripMenuItem.Name = "intermediateTextToolStripMenuItem";
            this.intermediateTextToolStripMenuItem.Click += new System.EventHandler(this.intermediateTextToolStripMenuItem_Click);
            // 
            // radioButtonsToolStripMenuItem
            // 
            resources.ApplyResources(this.radioButtonsToolStripMenuItem, "radioButtonsToolStripMenuItem");
            this.radioButtonsToolStripMenuItem.Name = "radioButtonsToolStripMenuItem";
            this.radioButtonsToolStripMenuItem.Click += new System.EventHandler(this.radioButtonsToolStripMenuItem_Click);
            // 
            // fileUploadToolStripMenuItem
            // 
            resources.ApplyResources(this.fileUploadToolStripMenuItem, "fileUploadToolStripMenuItem");
            this.fileUploadToolStripMenuItem.Name = "fileUploadToolStripMenuItem";
            this.fileUploadToolStripMenuItem.Click += new System.EventHandler(this.fileUploadToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // checkboxListToolStripMenuItem
            // 
            resources.ApplyResources(this.checkboxListToolStripMenuItem, "checkboxListToolStripMenuItem");
            this.checkboxListToolStripMenuItem.Name = "checkboxListToolStripMenuItem";
            this.checkboxListToolStripMenuItem.Click += new System.EventHandler(this.checkboxListToolStripMenuItem_Click);
            // 
            // calendarToolStripMenuItem
            // 
            resources.ApplyResources(this.calendarToolStripMenuItem, "calendarToolStripMenuItem");
            this.calendarToolStripMenuItem.Name = "calendarToolStripMenuItem";
            this.calendarToolStripMenuItem.Click += new System.EventHandler(this.calendarToolStripMenuItem_Click);
            // 
            // timeFieldToolStripMenuItem
            // 
            resources.ApplyResources(this.timeFieldToolStripMenuItem, "timeFieldToolStripMenuItem");
            this.timeFieldToolStripMenuItem.Name = "timeFieldToolStripMenuItem";
            this.timeFieldToolStripMenuItem.Click += new System.EventHandler(this.TimeFieldToolStripMenuItem_Click);
            // 
            // drawFieldSignatureToolStripMenuItem
            // 
            resources.ApplyResources(this.drawFieldSignatureToolStripMenuItem, "drawFieldSignatureToolStripMenuItem");
            this.drawFieldSignatureToolStripMenuItem.Name = "drawFieldSignatureToolStripMenuItem";
            this.drawFieldSignatureToolStripMenuItem.Click += new System.EventHandler(this.drawFieldSignatureToolStripMenuItem_Click);
            // 
            // popupSelectionFieldToolStripMenuItem
            // 
            resources.ApplyResources(this.popupSelectionFieldToolStripMenuItem, "popupSelectionFieldToolStripMenuItem");
            this.popupSelectionFieldToolStripMenuItem.Name = "popupSelectionFieldToolStripMenuItem";
            this.popupSelectionFieldToolStripMenuItem.Click += new System.EventHandler(this.popupSelectionFieldToolStripMenuItem_Click);
            // 
            // listViewFields
            // 
            this.listViewFields.AllowDrop = true;
            this.listViewFields.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colImage,
            this.colName,
            this.colLabel,
            this.colType,
            this.colMandatory,
            this.colErrorMsg});
            this.listViewFields.ContextMenuStrip = this.contextMenuFieldList;
            resources.ApplyResources(this.listViewFields, "listViewFields");
            this.listViewFields.FullRowSelect = true;
            this.listViewFields.GridLines = true;
            this.listViewFields.Name = "listViewFields";
            this.listViewFields.SmallImageList = this.imageList;
            this.listViewFields.UseCompatibleStateImageBehavior = false;
            this.listViewFields.View = System.Windows.Forms.View.Details;
            this.listViewFields.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listViewFields_ItemDrag);
            this.listViewFields.SelectedIndexChanged += new System.EventHandler(this.listViewFields_SelectedIndexChanged);
            this.listViewFields.DragDrop += new System.Windows.Forms.DragEventHandler(this.listViewFields_DragDrop);
            this.listViewFields.DragEnter += new System.Windows.Forms.DragEventHandler(this.listViewFields_DragEnter);
            this.listViewFields.DragOver += new System.Windows.Forms.DragEventHandler(this.listViewFields_DragOver);
            this.listViewFields.DoubleClick += new System.EventHandler(this.listViewFields_DoubleClick);
            // 
            // colImage
            // 
            resources.ApplyResources(this.colImage, "colImage");
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            // 
            // colLabel
            // 
            resources.ApplyResources(this.colLabel, "colLabel");
            // 
            // colType
            // 
            resources.ApplyResources(this.colType, "colType");
            // 
            // colMandatory
            // 
            resources.ApplyResources(this.colMandatory, "colMandatory");
            // 
            // colErrorMsg
            // 
            resources.ApplyResources(this.colErrorMsg, "colErrorMsg");
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonNew,
            this.buttonEdit,
            this.buttonDelete,
            this.toolStripSeparator1,
            this.buttonUp,
            this.buttonDown,
            this.toolStripSeparator2,
            this.labelTemplate,
            this.cboTemplate,
            this.buttonInsertTemplate});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // buttonNew
            // 
            resources.ApplyResources(this.buttonNew, "buttonNew");
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            this.buttonNew.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonNew_MouseDown);
            // 
            // buttonEdit
            // 
            resources.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // buttonUp
            // 
            this.buttonUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.buttonUp, "buttonUp");
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonDown
            // 
            this.buttonDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.buttonDown, "buttonDown");
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // labelTemplate
            // 
            this.labelTemplate.Name = "labelTemplate";
            resources.ApplyResources(this.labelTemplate, "labelTemplate");
            // 
            // cboTemplate
            // 
            this.cboTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemplate.Name = "cboTemplate";
            resources.ApplyResources(this.cboTemplate, "cboTemplate");
            // 
            // buttonInsertTemplate
            // 
            this.buttonInsertTemplate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.buttonInsertTemplate, "buttonInsertTemplate");
            this.buttonInsertTemplate.Name = "buttonInsertTemplate";
            this.buttonInsertTemplate.Click += new System.EventHandler(this.buttonInsertTemplate_Click);
            // 
            // FormFieldsPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listViewFields);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormFieldsPanel";
            this.contextMenuFieldList.ResumeLayout(false);
            this.contextMenuNewField.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripButton buttonNew;
        private System.Windows.Forms.ToolStripButton buttonEdit;
        private System.Windows.Forms.ToolStripButton buttonDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton buttonUp;
        private System.Windows.Forms.ToolStripButton buttonDown;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel labelTemplate;
        private System.Windows.Forms.ToolStripComboBox cboTemplate;
        private System.Windows.Forms.ToolStripButton buttonInsertTemplate;
        private System.Windows.Forms.ListView listViewFields;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colLabel;
        private System.Windows.Forms.ColumnHeader colType;
        private System.Windows.Forms.ColumnHeader colMandatory;
        private System.Windows.Forms.ColumnHeader colErrorMsg;
        private System.Windows.Forms.ContextMenuStrip contextMenuNewField;
        private System.Windows.Forms.ToolStripMenuItem singleLineTextFieldToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem passwordTextFieldToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem multilineTextFieldToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listDropdownFieldToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem intermediateTextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem radioButtonsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileUploadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkboxListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calendarToolStripMenuItem;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ColumnHeader colImage;
        private System.Windows.Forms.ContextMenuStrip contextMenuFieldList;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fieldAsTemplateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkboxToolStripMenuItem;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripMenuItem drawFieldSignatureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duplicateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem popupSelectionFieldToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem timeFieldToolStripMenuItem;
    }
}
