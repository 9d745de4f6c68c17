namespace CommonFormMakerControls.FormFieldDialogs
{
    partial class FileUploadDialog
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private CommonFormMakerControls.FormFieldDialogs.Components.StandardMandatoryComponent standardMandatoryComponent;
        private System.Windows.Forms.CheckBox chkMultiple;
        private System.Windows.Forms.Label labelSize;
        private System.Windows.Forms.TextBox edtGroesse;
        private System.Windows.Forms.GroupBox groupallowedFiles;
        private System.Windows.Forms.Button btnEdit;
        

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileUploadDialog));
            this.standardMandatoryComponent = new CommonFormMakerControls.FormFieldDialogs.Components.StandardMandatoryComponent();
            this.chkMultiple = new System.Windows.Forms.CheckBox();
            this.labelSize = new System.Windows.Forms.Label();
            this.edtGroesse = new System.Windows.Forms.TextBox();
            this.groupallowedFiles = new System.Windows.Forms.GroupBox();
            this.btnEdit = new System.Windows.Forms.Button();
            this.groupBoxFieldSettings.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.groupallowedFiles.SuspendLayout();
            this.SuspendLayout();
            // 
            // cookieComponent
            // 
            resources.ApplyResources(this.cookieComponent, "cookieComponent");
            // 
            // groupBoxFieldSettings
            // 
            resources.ApplyResources(this.groupBoxFieldSettings, "groupBoxFieldSettings");
            this.groupBoxFieldSettings.Controls.Add(this.labelSize);
            this.groupBoxFieldSettings.Controls.Add(this.edtGroesse);
            this.groupBoxFieldSettings.Controls.Add(this.chkMultiple);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtName, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtBeschriftung, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtTextNach, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelTextAfterField, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.chkMultiple, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtGroesse, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelSize, 0);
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
            // 
            // tabPageSettings
            // 
            resources.ApplyResources(this.tabPageSettings, "tabPageSettings");
            this.tabPageSettings.Controls.Add(this.groupallowedFiles);
            this.tabPageSettings.Controls.Add(this.standardMandatoryComponent);
            this.tabPageSettings.Controls.SetChildIndex(this.groupBoxFieldSettings, 0);
            this.tabPageSettings.Controls.SetChildIndex(this.standardMandatoryComponent, 0);
            this.tabPageSettings.Controls.SetChildIndex(this.groupallowedFiles, 0);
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
            // standardMandatoryComponent
            // 
            resources.ApplyResources(this.standardMandatoryComponent, "standardMandatoryComponent");
            this.standardMandatoryComponent.Name = "standardMandatoryComponent";
            // 
            // chkMultiple
            // 
            resources.ApplyResources(this.chkMultiple, "chkMultiple");
            this.chkMultiple.Name = "chkMultiple";
            this.chkMultiple.UseVisualStyleBackColor = true;
            // 
            // labelSize
            // 
            resources.ApplyResources(this.labelSize, "labelSize");
            this.labelSize.Name = "labelSize";
            // 
            // edtGroesse
            // 
            resources.ApplyResources(this.edtGroesse, "edtGroesse");
            this.edtGroesse.Name = "edtGroesse";
            // 
            // groupallowedFiles
            // 
            resources.ApplyResources(this.groupallowedFiles, "groupallowedFiles");
            this.groupallowedFiles.Controls.Add(this.btnEdit);
            this.groupallowedFiles.Name = "groupallowedFiles";
            this.groupallowedFiles.TabStop = false;
            // 
            // btnEdit
            // 
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // FileUploadDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FileUploadDialog";
            this.groupBoxFieldSettings.ResumeLayout(false);
            this.groupBoxFieldSettings.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPageSettings.ResumeLayout(false);
            this.groupallowedFiles.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


    }
}
