namespace CommonFormMakerControls.FormFieldDialogs
{
    partial class PopupSelectFieldDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupSelectFieldDialog));
            this.tabPageSelectionValues = new System.Windows.Forms.TabPage();
            this.groupSettings = new System.Windows.Forms.GroupBox();
            this.groupTexts = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelSelectAll = new System.Windows.Forms.Label();
            this.textButtonSelect = new System.Windows.Forms.TextBox();
            this.textButtonOK = new System.Windows.Forms.TextBox();
            this.textButtonSelectAll = new System.Windows.Forms.TextBox();
            this.textButtonUnselectAll = new System.Windows.Forms.TextBox();
            this.labelSelect = new System.Windows.Forms.Label();
            this.labelOK = new System.Windows.Forms.Label();
            this.labelUnselectAll = new System.Windows.Forms.Label();
            this.groupValidation = new System.Windows.Forms.GroupBox();
            this.txtErrorMessageSelection = new System.Windows.Forms.TextBox();
            this.chkUserMustSelect = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericSelectionCount = new System.Windows.Forms.NumericUpDown();
            this.chkReadonly = new System.Windows.Forms.CheckBox();
            this.groupValues = new System.Windows.Forms.GroupBox();
            this.listItems = new System.Windows.Forms.ListView();
            this.colText = new System.Windows.Forms.ColumnHeader();
            this.colSelected = new System.Windows.Forms.ColumnHeader();
            this.colDisabled = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnUp = new System.Windows.Forms.ToolStripButton();
            this.btnDown = new System.Windows.Forms.ToolStripButton();
            this.groupBoxFieldSettings.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.tabPageSelectionValues.SuspendLayout();
            this.groupSettings.SuspendLayout();
            this.groupTexts.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupValidation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericSelectionCount)).BeginInit();
            this.groupValues.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cookieComponent
            // 
            resources.ApplyResources(this.cookieComponent, "cookieComponent");
            // 
            // groupBoxFieldSettings
            // 
            resources.ApplyResources(this.groupBoxFieldSettings, "groupBoxFieldSettings");
            // 
            // edtTextNach
            // 
            resources.ApplyResources(this.edtTextNach, "edtTextNach");
            // 
            // edtBeschriftung
            // 
            resources.ApplyResources(this.edtBeschriftung, "edtBeschriftung");
            // 
            // edtName
            // 
            resources.ApplyResources(this.edtName, "edtName");
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.tabPageSelectionValues);
            this.tabControl.Controls.SetChildIndex(this.tabPageSelectionValues, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPageSettings, 0);
            // 
            // tabPageSettings
            // 
            resources.ApplyResources(this.tabPageSettings, "tabPageSettings");
            // 
            // labelTextAfterField
            // 
            resources.ApplyResources(this.labelTextAfterField, "labelTextAfterField");
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            // 
            // tabPageSelectionValues
            // 
            resources.ApplyResources(this.tabPageSelectionValues, "tabPageSelectionValues");
            this.tabPageSelectionValues.Controls.Add(this.groupSettings);
            this.tabPageSelectionValues.Controls.Add(this.groupValues);
            this.tabPageSelectionValues.Name = "tabPageSelectionValues";
            this.tabPageSelectionValues.UseVisualStyleBackColor = true;
            // 
            // groupSettings
            // 
            resources.ApplyResources(this.groupSettings, "groupSettings");
            this.groupSettings.Controls.Add(this.groupTexts);
            this.groupSettings.Controls.Add(this.groupValidation);
            this.groupSettings.Controls.Add(this.chkReadonly);
            this.groupSettings.Name = "groupSettings";
            this.groupSettings.TabStop = false;
            // 
            // groupTexts
            // 
            resources.ApplyResources(this.groupTexts, "groupTexts");
            this.groupTexts.Controls.Add(this.tableLayoutPanel1);
            this.groupTexts.Name = "groupTexts";
            this.groupTexts.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelSelectAll, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.textButtonSelect, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.textButtonOK, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.textButtonSelectAll, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.textButtonUnselectAll, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelSelect, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelOK, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelUnselectAll, 0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // labelSelectAll
            // 
            resources.ApplyResources(this.labelSelectAll, "labelSelectAll");
            this.labelSelectAll.Name = "labelSelectAll";
            // 
            // textButtonSelect
            // 
            resources.ApplyResources(this.textButtonSelect, "textButtonSelect");
            this.textButtonSelect.Name = "textButtonSelect";
            // 
            // textButtonOK
            // 
            resources.ApplyResources(this.textButtonOK, "textButtonOK");
            this.textButtonOK.Name = "textButtonOK";
            // 
            // textButtonSelectAll
            // 
            resources.ApplyResources(this.textButtonSelectAll, "textButtonSelectAll");
            this.textButtonSelectAll.Name = "textButtonSelectAll";
            // 
            // textButtonUnselectAll
            // 
            resources.ApplyResources(this.textButtonUnselectAll, "textButtonUnselectAll");
            this.textButtonUnselectAll.Name = "textButtonUnselectAll";
            // 
            // labelSelect
            // 
            resources.ApplyResources(this.labelSelect, "labelSelect");
            this.labelSelect.Name = "labelSelect";
            // 
            // labelOK
            // 
            resources.ApplyResources(this.labelOK, "labelOK");
            this.labelOK.Name = "labelOK";
            // 
            // labelUnselectAll
            // 
            resources.ApplyResources(this.labelUnselectAll, "labelUnselectAll");
            this.labelUnselectAll.Name = "labelUnselectAll";
            // 
            // groupValidation
            // 
            resources.ApplyResources(this.groupValidation, "groupValidation");
            this.groupValidation.Controls.Add(this.txtErrorMessageSelection);
            this.groupValidation.Controls.Add(this.chkUserMustSelect);
            this.groupValidation.Controls.Add(this.label4);
            this.groupValidation.Controls.Add(this.label3);
            this.groupValidation.Controls.Add(this.numericSelectionCount);
            this.groupValidation.Name = "groupValidation";
            this.groupValidation.TabStop = false;
            // 
            // txtErrorMessageSelection
            // 
            resources.ApplyResources(this.txtErrorMessageSelection, "txtErrorMessageSelection");
            this.txtErrorMessageSelection.Name = "txtErrorMessageSelection";
            // 
            // chkUserMustSelect
            // 
            resources.ApplyResources(this.chkUserMustSelect, "chkUserMustSelect");
            this.chkUserMustSelect.Name = "chkUserMustSelect";
            this.chkUserMustSelect.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // numericSelectionCount
            // 
            resources.ApplyResources(this.numericSelectionCount, "numericSelectionCount");
            this.numericSelectionCount.Name = "numericSelectionCount";
            // 
            // chkReadonly
            // 
            resources.ApplyResources(this.chkReadonly, "chkReadonly");
            this.chkReadonly.Name = "chkReadonly";
            this.chkReadonly.UseVisualStyleBackColor = true;
            // 
            // groupValues
            // 
            resources.ApplyResources(this.groupValues, "groupValues");
            this.groupValues.Controls.Add(this.listItems);
            this.groupValues.Controls.Add(this.toolStrip1);
            this.groupValues.Name = "groupValues";
            this.groupValues.TabStop = false;
            // 
            // listItems
            // 
            resources.ApplyResources(this.listItems, "listItems");
            this.listItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colText,
            this.colSelected,
            this.colDisabled});
            this.listItems.FullRowSelect = true;
            this.listItems.GridLines = true;
            this.listItems.Name = "listItems";
            this.listItems.UseCompatibleStateImageBehavior = false;
            this.listItems.View = System.Windows.Forms.View.Details;
            this.listItems.SelectedIndexChanged += new System.EventHandler(this.listItems_SelectedIndexChanged_1);
            this.listItems.DoubleClick += new System.EventHandler(this.listItems_DoubleClick_1);
            // 
            // colText
            // 
            resources.ApplyResources(this.colText, "colText");
            // 
            // colSelected
            // 
            resources.ApplyResources(this.colSelected, "colSelected");
            // 
            // colDisabled
            // 
            resources.ApplyResources(this.colDisabled, "colDisabled");
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnUp,
            this.btnDown});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // btnNew
            // 
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.Name = "btnNew";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // btnUp
            // 
            resources.ApplyResources(this.btnUp, "btnUp");
            this.btnUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnUp.Name = "btnUp";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            resources.ApplyResources(this.btnDown, "btnDown");
            this.btnDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDown.Name = "btnDown";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // PopupSelectFieldDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PopupSelectFieldDialog";
            this.groupBoxFieldSettings.ResumeLayout(false);
            this.groupBoxFieldSettings.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPageSettings.ResumeLayout(false);
            this.tabPageSelectionValues.ResumeLayout(false);
            this.groupSettings.ResumeLayout(false);
            this.groupSettings.PerformLayout();
            this.groupTexts.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupValidation.ResumeLayout(false);
            this.groupValidation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericSelectionCount)).EndInit();
            this.groupValues.ResumeLayout(false);
            this.groupValues.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabPage tabPageSelectionValues;
        private System.Windows.Forms.GroupBox groupValues;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.GroupBox groupSettings;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericSelectionCount;
        private System.Windows.Forms.CheckBox chkUserMustSelect;
        private System.Windows.Forms.CheckBox chkReadonly;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnUp;
        private System.Windows.Forms.ToolStripButton btnDown;
        private System.Windows.Forms.GroupBox groupValidation;
        private System.Windows.Forms.TextBox txtErrorMessageSelection;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupTexts;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label labelSelectAll;
        private System.Windows.Forms.TextBox textButtonSelect;
        private System.Windows.Forms.TextBox textButtonOK;
        private System.Windows.Forms.TextBox textButtonSelectAll;
        private System.Windows.Forms.TextBox textButtonUnselectAll;
        private System.Windows.Forms.Label labelSelect;
        private System.Windows.Forms.Label labelOK;
        private System.Windows.Forms.Label labelUnselectAll;
        private System.Windows.Forms.ListView listItems;
        private System.Windows.Forms.ColumnHeader colText;
        private System.Windows.Forms.ColumnHeader colSelected;
        private System.Windows.Forms.ColumnHeader colDisabled;
    }
}
