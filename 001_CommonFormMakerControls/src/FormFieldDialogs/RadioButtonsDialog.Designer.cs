using System.Windows.Forms;

namespace CommonFormMakerControls.FormFieldDialogs
{
    partial class RadioButtonsDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private FormFieldDialogs.Components.StandardMandatoryComponent standardMandatoryComponent;
        private Label labelSep;
        private TextBox edtFelder;
        private Label labelValues;
        private CheckBox CheckSingleRow;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadioButtonsDialog));
            this.standardMandatoryComponent = new CommonFormMakerControls.FormFieldDialogs.Components.StandardMandatoryComponent();
            this.labelSep = new System.Windows.Forms.Label();
            this.edtFelder = new System.Windows.Forms.TextBox();
            this.labelValues = new System.Windows.Forms.Label();
            this.CheckSingleRow = new System.Windows.Forms.CheckBox();
            this.groupBoxFieldSettings.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // cookieComponent
            // 
            resources.ApplyResources(this.cookieComponent, "cookieComponent");
            // 
            // groupBoxFieldSettings
            // 
            resources.ApplyResources(this.groupBoxFieldSettings, "groupBoxFieldSettings");
            this.groupBoxFieldSettings.Controls.Add(this.CheckSingleRow);
            this.groupBoxFieldSettings.Controls.Add(this.labelSep);
            this.groupBoxFieldSettings.Controls.Add(this.edtFelder);
            this.groupBoxFieldSettings.Controls.Add(this.labelValues);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelTextAfterField, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtName, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtBeschriftung, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtTextNach, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelValues, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtFelder, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelSep, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.CheckSingleRow, 0);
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
            // standardMandatoryComponent
            // 
            resources.ApplyResources(this.standardMandatoryComponent, "standardMandatoryComponent");
            this.standardMandatoryComponent.Name = "standardMandatoryComponent";
            // 
            // labelSep
            // 
            resources.ApplyResources(this.labelSep, "labelSep");
            this.labelSep.Name = "labelSep";
            // 
            // edtFelder
            // 
            this.edtFelder.AcceptsReturn = true;
            resources.ApplyResources(this.edtFelder, "edtFelder");
            this.edtFelder.Name = "edtFelder";
            // 
            // labelValues
            // 
            resources.ApplyResources(this.labelValues, "labelValues");
            this.labelValues.Name = "labelValues";
            // 
            // CheckSingleRow
            // 
            resources.ApplyResources(this.CheckSingleRow, "CheckSingleRow");
            this.CheckSingleRow.Name = "CheckSingleRow";
            this.CheckSingleRow.UseVisualStyleBackColor = true;
            // 
            // RadioButtonsDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "RadioButtonsDialog";
            this.groupBoxFieldSettings.ResumeLayout(false);
            this.groupBoxFieldSettings.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPageSettings.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
