namespace CommonFormMakerControls.FormFieldDialogs
{
    partial class DropdownDialog
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelSize;
        private System.Windows.Forms.NumericUpDown edtGroesse;
        private System.Windows.Forms.Label labelValues;
        private System.Windows.Forms.TextBox edtFelder;
        private System.Windows.Forms.Label labelSep;
        private CommonFormMakerControls.FormFieldDialogs.Components.StandardMandatoryComponent standardMandatoryComponent;
        private System.Windows.Forms.Label labelSizeHint;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DropdownDialog));
            this.labelSize = new System.Windows.Forms.Label();
            this.labelValues = new System.Windows.Forms.Label();
            this.edtGroesse = new System.Windows.Forms.NumericUpDown();
            this.edtFelder = new System.Windows.Forms.TextBox();
            this.labelSep = new System.Windows.Forms.Label();
            this.standardMandatoryComponent = new CommonFormMakerControls.FormFieldDialogs.Components.StandardMandatoryComponent();
            this.labelSizeHint = new System.Windows.Forms.Label();
            this.groupBoxFieldSettings.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtGroesse)).BeginInit();
            this.SuspendLayout();
            // 
            // cookieComponent
            // 
            resources.ApplyResources(this.cookieComponent, "cookieComponent");
            // 
            // groupBoxFieldSettings
            // 
            resources.ApplyResources(this.groupBoxFieldSettings, "groupBoxFieldSettings");
            this.groupBoxFieldSettings.Controls.Add(this.labelSizeHint);
            this.groupBoxFieldSettings.Controls.Add(this.labelSep);
            this.groupBoxFieldSettings.Controls.Add(this.edtFelder);
            this.groupBoxFieldSettings.Controls.Add(this.edtGroesse);
            this.groupBoxFieldSettings.Controls.Add(this.labelValues);
            this.groupBoxFieldSettings.Controls.Add(this.labelSize);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelTextAfterField, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtName, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtBeschriftung, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtTextNach, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelSize, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelValues, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtGroesse, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtFelder, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelSep, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelSizeHint, 0);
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
            this.tabPageSettings.Controls.Add(this.standardMandatoryComponent);
            this.tabPageSettings.Controls.SetChildIndex(this.groupBoxFieldSettings, 0);
            this.tabPageSettings.Controls.SetChildIndex(this.standardMandatoryComponent, 0);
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
            // labelSize
            // 
            resources.ApplyResources(this.labelSize, "labelSize");
            this.labelSize.Name = "labelSize";
            // 
            // labelValues
            // 
            resources.ApplyResources(this.labelValues, "labelValues");
            this.labelValues.Name = "labelValues";
            // 
            // edtGroesse
            // 
            resources.ApplyResources(this.edtGroesse, "edtGroesse");
            this.edtGroesse.Name = "edtGroesse";
            // 
            // edtFelder
            // 
            this.edtFelder.AcceptsReturn = true;
            resources.ApplyResources(this.edtFelder, "edtFelder");
            this.edtFelder.Name = "edtFelder";
            // 
            // labelSep
            // 
            resources.ApplyResources(this.labelSep, "labelSep");
            this.labelSep.Name = "labelSep";
            // 
            // standardMandatoryComponent
            // 
            resources.ApplyResources(this.standardMandatoryComponent, "standardMandatoryComponent");
            this.standardMandatoryComponent.Name = "standardMandatoryComponent";
            // 
            // labelSizeHint
            // 
            resources.ApplyResources(this.labelSizeHint, "labelSizeHint");
            this.labelSizeHint.Name = "labelSizeHint";
            // 
            // DropdownDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DropdownDialog";
            this.groupBoxFieldSettings.ResumeLayout(false);
            this.groupBoxFieldSettings.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPageSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtGroesse)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
