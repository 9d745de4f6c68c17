namespace CommonFormMakerControls.MainFormPanels
{
    partial class MailTextPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommonFormMakerControls.MainFormPanels.MailTextPanel));
            this.labelPlaceholder = new System.Windows.Forms.Label();
            this.labelDesc = new System.Windows.Forms.Label();
            this.cboPlatzhalter = new System.Windows.Forms.ComboBox();
            this.buttonInsert = new System.Windows.Forms.Button();
            this.memoMailtext = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelPlaceholder
            // 
            resources.ApplyResources(this.labelPlaceholder, "labelPlaceholder");
            this.labelPlaceholder.Name = "labelPlaceholder";
            // 
            // labelDesc
            // 
            resources.ApplyResources(this.labelDesc, "labelDesc");
            this.labelDesc.Name = "labelDesc";
            // 
            // cboPlatzhalter
            // 
            this.cboPlatzhalter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlatzhalter.FormattingEnabled = true;
            resources.ApplyResources(this.cboPlatzhalter, "cboPlatzhalter");
            this.cboPlatzhalter.Name = "cboPlatzhalter";
            // 
            // buttonInsert
            // 
            resources.ApplyResources(this.buttonInsert, "buttonInsert");
            this.buttonInsert.Name = "buttonInsert";
            this.buttonInsert.UseVisualStyleBackColor = true;
            this.buttonInsert.Click += new System.EventHandler(this.buttonInsert_Click);
            // 
            // memoMailtext
            // 
            resources.ApplyResources(this.memoMailtext, "memoMailtext");
            this.memoMailtext.Name = "memoMailtext";
            // 
            // MailTextPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.memoMailtext);
            this.Controls.Add(this.buttonInsert);
            this.Controls.Add(this.cboPlatzhalter);
            this.Controls.Add(this.labelDesc);
            this.Controls.Add(this.labelPlaceholder);
            this.Name = "MailTextPanel";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelPlaceholder;
        private System.Windows.Forms.Label labelDesc;
        private System.Windows.Forms.ComboBox cboPlatzhalter;
        private System.Windows.Forms.Button buttonInsert;
        private System.Windows.Forms.TextBox memoMailtext;
    }
}
