namespace CommonFormMakerControls.FormFieldDialogs
{
    partial class CheckboxListDialog
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TextBox edtName;
        private System.Windows.Forms.Label labelLabel;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox edtBeschriftung;
        private System.Windows.Forms.GroupBox groupBoxFields;
        private System.Windows.Forms.GroupBox groupBoxVerification;
        private System.Windows.Forms.ListView listViewFields;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colDesc;
        private System.Windows.Forms.ColumnHeader colDefaultVal;
        private System.Windows.Forms.ColumnHeader colMand;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton buttonNew;
        private System.Windows.Forms.ToolStripButton buttonEdit;
        private System.Windows.Forms.ToolStripButton buttonDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton buttonUp;
        private System.Windows.Forms.ToolStripButton buttonDown;
        private System.Windows.Forms.CheckBox chkCheck;
        private System.Windows.Forms.Label labelErrorMessage;
        public System.Windows.Forms.TextBox edtErrorMessage;
        private System.Windows.Forms.CheckBox CheckSingleRow;
        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckboxListDialog));
            this.edtName = new System.Windows.Forms.TextBox();
            this.labelLabel = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.edtBeschriftung = new System.Windows.Forms.TextBox();
            this.groupBoxFields = new System.Windows.Forms.GroupBox();
            this.listViewFields = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colDesc = new System.Windows.Forms.ColumnHeader();
            this.colDefaultVal = new System.Windows.Forms.ColumnHeader();
            this.colMand = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.buttonNew = new System.Windows.Forms.ToolStripButton();
            this.buttonEdit = new System.Windows.Forms.ToolStripButton();
            this.buttonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonUp = new System.Windows.Forms.ToolStripButton();
            this.buttonDown = new System.Windows.Forms.ToolStripButton();
            this.groupBoxVerification = new System.Windows.Forms.GroupBox();
            this.labelErrorMessage = new System.Windows.Forms.Label();
            this.edtErrorMessage = new System.Windows.Forms.TextBox();
            this.chkCheck = new System.Windows.Forms.CheckBox();
            this.CheckSingleRow = new System.Windows.Forms.CheckBox();
            this.groupBoxFields.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBoxVerification.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            // 
            // edtName
            // 
            resources.ApplyResources(this.edtName, "edtName");
            this.edtName.Name = "edtName";
            // 
            // labelLabel
            // 
            resources.ApplyResources(this.labelLabel, "labelLabel");
            this.labelLabel.Name = "labelLabel";
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Name = "labelName";
            // 
            // edtBeschriftung
            // 
            resources.ApplyResources(this.edtBeschriftung, "edtBeschriftung");
            this.edtBeschriftung.Name = "edtBeschriftung";
            // 
            // groupBoxFields
            // 
            resources.ApplyResources(this.groupBoxFields, "groupBoxFields");
            this.groupBoxFields.Controls.Add(this.listViewFields);
            this.groupBoxFields.Controls.Add(this.toolStrip1);
            this.groupBoxFields.Name = "groupBoxFields";
            this.groupBoxFields.TabStop = false;
            // 
            // listViewFields
            // 
            resources.ApplyResources(this.listViewFields, "listViewFields");
            this.listViewFields.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colDesc,
            this.colDefaultVal,
            this.colMand});
            this.listViewFields.FullRowSelect = true;
            this.listViewFields.GridLines = true;
            this.listViewFields.MultiSelect = false;
            this.listViewFields.Name = "listViewFields";
            this.listViewFields.UseCompatibleStateImageBehavior = false;
            this.listViewFields.View = System.Windows.Forms.View.Details;
            this.listViewFields.DoubleClick += new System.EventHandler(this.listViewFields_DoubleClick);
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            // 
            // colDesc
            // 
            resources.ApplyResources(this.colDesc, "colDesc");
            // 
            // colDefaultVal
            // 
            resources.ApplyResources(this.colDefaultVal, "colDefaultVal");
            // 
            // colMand
            // 
            resources.ApplyResources(this.colMand, "colMand");
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonNew,
            this.buttonEdit,
            this.buttonDelete,
            this.toolStripSeparator1,
            this.buttonUp,
            this.buttonDown});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // buttonNew
            // 
            resources.ApplyResources(this.buttonNew, "buttonNew");
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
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
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // buttonUp
            // 
            resources.ApplyResources(this.buttonUp, "buttonUp");
            this.buttonUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonDown
            // 
            resources.ApplyResources(this.buttonDown, "buttonDown");
            this.buttonDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // groupBoxVerification
            // 
            resources.ApplyResources(this.groupBoxVerification, "groupBoxVerification");
            this.groupBoxVerification.Controls.Add(this.labelErrorMessage);
            this.groupBoxVerification.Controls.Add(this.edtErrorMessage);
            this.groupBoxVerification.Controls.Add(this.chkCheck);
            this.groupBoxVerification.Name = "groupBoxVerification";
            this.groupBoxVerification.TabStop = false;
            // 
            // labelErrorMessage
            // 
            resources.ApplyResources(this.labelErrorMessage, "labelErrorMessage");
            this.labelErrorMessage.Name = "labelErrorMessage";
            // 
            // edtErrorMessage
            // 
            resources.ApplyResources(this.edtErrorMessage, "edtErrorMessage");
            this.edtErrorMessage.Name = "edtErrorMessage";
            // 
            // chkCheck
            // 
            resources.ApplyResources(this.chkCheck, "chkCheck");
            this.chkCheck.Name = "chkCheck";
            this.chkCheck.UseVisualStyleBackColor = true;
            // 
            // CheckSingleRow
            // 
            resources.ApplyResources(this.CheckSingleRow, "CheckSingleRow");
            this.CheckSingleRow.Name = "CheckSingleRow";
            this.CheckSingleRow.UseVisualStyleBackColor = true;
            // 
            // CheckboxListDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CheckSingleRow);
            this.Controls.Add(this.groupBoxVerification);
            this.Controls.Add(this.groupBoxFields);
            this.Controls.Add(this.edtBeschriftung);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.labelLabel);
            this.Controls.Add(this.edtName);
            this.Name = "CheckboxListDialog";
            this.Shown += new System.EventHandler(this.CheckboxListDialog_Shown);
            this.Controls.SetChildIndex(this.buttonOK, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.edtName, 0);
            this.Controls.SetChildIndex(this.labelLabel, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.edtBeschriftung, 0);
            this.Controls.SetChildIndex(this.groupBoxFields, 0);
            this.Controls.SetChildIndex(this.groupBoxVerification, 0);
            this.Controls.SetChildIndex(this.CheckSingleRow, 0);
            this.groupBoxFields.ResumeLayout(false);
            this.groupBoxFields.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBoxVerification.ResumeLayout(false);
            this.groupBoxVerification.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
