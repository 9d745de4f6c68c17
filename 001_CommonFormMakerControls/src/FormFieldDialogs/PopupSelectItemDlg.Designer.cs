namespace CommonFormMakerControls.FormFieldDialogs
{
    partial class PopupSelectItemDlg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupSelectItemDlg));
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxEdit = new System.Windows.Forms.GroupBox();
            this.chkAlwaysSelected = new System.Windows.Forms.CheckBox();
            this.chkPreselected = new System.Windows.Forms.CheckBox();
            this.labelText = new System.Windows.Forms.Label();
            this.edtText = new System.Windows.Forms.TextBox();
            this.groupBoxEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // groupBoxEdit
            // 
            resources.ApplyResources(this.groupBoxEdit, "groupBoxEdit");
            this.groupBoxEdit.Controls.Add(this.chkAlwaysSelected);
            this.groupBoxEdit.Controls.Add(this.chkPreselected);
            this.groupBoxEdit.Controls.Add(this.labelText);
            this.groupBoxEdit.Controls.Add(this.edtText);
            this.groupBoxEdit.Name = "groupBoxEdit";
            this.groupBoxEdit.TabStop = false;
            // 
            // chkAlwaysSelected
            // 
            resources.ApplyResources(this.chkAlwaysSelected, "chkAlwaysSelected");
            this.chkAlwaysSelected.Name = "chkAlwaysSelected";
            this.chkAlwaysSelected.UseVisualStyleBackColor = true;
            // 
            // chkPreselected
            // 
            resources.ApplyResources(this.chkPreselected, "chkPreselected");
            this.chkPreselected.Name = "chkPreselected";
            this.chkPreselected.UseVisualStyleBackColor = true;
            // 
            // labelText
            // 
            resources.ApplyResources(this.labelText, "labelText");
            this.labelText.Name = "labelText";
            // 
            // edtText
            // 
            resources.ApplyResources(this.edtText, "edtText");
            this.edtText.Name = "edtText";
            // 
            // PopupSelectItemDlg
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.groupBoxEdit);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopupSelectItemDlg";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PopupSelectItemDlg_FormClosing);
            this.Shown += new System.EventHandler(this.PopupSelectItemDlg_Shown);
            this.groupBoxEdit.ResumeLayout(false);
            this.groupBoxEdit.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.GroupBox groupBoxEdit;
        private System.Windows.Forms.CheckBox chkAlwaysSelected;
        private System.Windows.Forms.CheckBox chkPreselected;
        private System.Windows.Forms.Label labelText;
        private System.Windows.Forms.TextBox edtText;
    }
}
