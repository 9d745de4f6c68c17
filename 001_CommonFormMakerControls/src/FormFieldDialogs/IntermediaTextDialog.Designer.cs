namespace CommonFormMakerControls.FormFieldDialogs
{
    partial class IntermediaTextDialog
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelSettings;
        private LandaBex.Web.HtmlSourceEditor edtZwischentext;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IntermediaTextDialog));
            this.labelSettings = new System.Windows.Forms.Label();
            this.edtZwischentext = new LandaBex.Web.HtmlSourceEditor();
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
            // labelSettings
            // 
            resources.ApplyResources(this.labelSettings, "labelSettings");
            this.labelSettings.Name = "labelSettings";
            // 
            // edtZwischentext
            // 
            resources.ApplyResources(this.edtZwischentext, "edtZwischentext");
            this.edtZwischentext.Name = "edtZwischentext";
            // 
            // IntermediaTextDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.edtZwischentext);
            this.Controls.Add(this.labelSettings);
            this.Name = "IntermediaTextDialog";
            this.Shown += new System.EventHandler(this.IntermediaTextDialog_Shown);
            this.Controls.SetChildIndex(this.labelSettings, 0);
            this.Controls.SetChildIndex(this.buttonOK, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.edtZwischentext, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
