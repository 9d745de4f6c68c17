namespace CommonFormMakerControls.FormFieldDialogs
{
    partial class SingleLineDialog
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SingleLineDialog));
            this.edtVorgabewert = new System.Windows.Forms.TextBox();
            this.labelDefaultValue = new System.Windows.Forms.Label();
            this.chkVorgabeLoeschen = new System.Windows.Forms.CheckBox();
            this.edtLaenge = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.edtMeldung = new System.Windows.Forms.TextBox();
            this.labelErrorMessage = new System.Windows.Forms.Label();
            this.edtMindestLaenge = new System.Windows.Forms.TextBox();
            this.labelMinLength = new System.Windows.Forms.Label();
            this.cboCheckFor = new System.Windows.Forms.ComboBox();
            this.labelCheckFor = new System.Windows.Forms.Label();
            this.chkMandaratory = new System.Windows.Forms.CheckBox();
            this.labelSize = new System.Windows.Forms.Label();
            this.edtGroesse = new System.Windows.Forms.TextBox();
            this.groupBoxFieldSettings.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.tabPageExtended.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            this.groupBoxFieldSettings.Controls.Add(this.label1);
            this.groupBoxFieldSettings.Controls.Add(this.edtLaenge);
            this.groupBoxFieldSettings.Controls.Add(this.chkVorgabeLoeschen);
            this.groupBoxFieldSettings.Controls.Add(this.labelDefaultValue);
            this.groupBoxFieldSettings.Controls.Add(this.edtVorgabewert);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelTextAfterField, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtName, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtBeschriftung, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtTextNach, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtVorgabewert, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelDefaultValue, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.chkVorgabeLoeschen, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtLaenge, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.label1, 0);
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
            this.tabPageSettings.Controls.Add(this.groupBox1);
            this.tabPageSettings.Controls.SetChildIndex(this.groupBoxFieldSettings, 0);
            this.tabPageSettings.Controls.SetChildIndex(this.groupBox1, 0);
            // 
            // labelTextAfterField
            // 
            resources.ApplyResources(this.labelTextAfterField, "labelTextAfterField");
            // 
            // tabPageExtended
            // 
            resources.ApplyResources(this.tabPageExtended, "tabPageExtended");
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            // 
            // edtVorgabewert
            // 
            resources.ApplyResources(this.edtVorgabewert, "edtVorgabewert");
            this.edtVorgabewert.Name = "edtVorgabewert";
            // 
            // labelDefaultValue
            // 
            resources.ApplyResources(this.labelDefaultValue, "labelDefaultValue");
            this.labelDefaultValue.Name = "labelDefaultValue";
            // 
            // chkVorgabeLoeschen
            // 
            resources.ApplyResources(this.chkVorgabeLoeschen, "chkVorgabeLoeschen");
            this.chkVorgabeLoeschen.Name = "chkVorgabeLoeschen";
            this.chkVorgabeLoeschen.UseVisualStyleBackColor = true;
            // 
            // edtLaenge
            // 
            resources.ApplyResources(this.edtLaenge, "edtLaenge");
            this.edtLaenge.Name = "edtLaenge";
            this.edtLaenge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EdtLaenge_KeyPress);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.edtMeldung);
            this.groupBox1.Controls.Add(this.labelErrorMessage);
            this.groupBox1.Controls.Add(this.edtMindestLaenge);
            this.groupBox1.Controls.Add(this.labelMinLength);
            this.groupBox1.Controls.Add(this.cboCheckFor);
            this.groupBox1.Controls.Add(this.labelCheckFor);
            this.groupBox1.Controls.Add(this.chkMandaratory);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // edtMeldung
            // 
            resources.ApplyResources(this.edtMeldung, "edtMeldung");
            this.edtMeldung.Name = "edtMeldung";
            // 
            // labelErrorMessage
            // 
            resources.ApplyResources(this.labelErrorMessage, "labelErrorMessage");
            this.labelErrorMessage.Name = "labelErrorMessage";
            // 
            // edtMindestLaenge
            // 
            resources.ApplyResources(this.edtMindestLaenge, "edtMindestLaenge");
            this.edtMindestLaenge.Name = "edtMindestLaenge";
            this.edtMindestLaenge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EdtMindestLaenge_KeyPress);
            // 
            // labelMinLength
            // 
            resources.ApplyResources(this.labelMinLength, "labelMinLength");
            this.labelMinLength.Name = "labelMinLength";
            // 
            // cboCheckFor
            // 
            resources.ApplyResources(this.cboCheckFor, "cboCheckFor");
            this.cboCheckFor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCheckFor.FormattingEnabled = true;
            this.cboCheckFor.Items.AddRange(new object[] {
            resources.GetString("cboCheckFor.Items"),
            resources.GetString("cboCheckFor.Items1"),
            resources.GetString("cboCheckFor.Items2"),
            resources.GetString("cboCheckFor.Items3")});
            this.cboCheckFor.Name = "cboCheckFor";
            this.cboCheckFor.SelectedIndexChanged += new System.EventHandler(this.cboCheckFor_SelectedIndexChanged);
            // 
            // labelCheckFor
            // 
            resources.ApplyResources(this.labelCheckFor, "labelCheckFor");
            this.labelCheckFor.Name = "labelCheckFor";
            // 
            // chkMandaratory
            // 
            resources.ApplyResources(this.chkMandaratory, "chkMandaratory");
            this.chkMandaratory.Name = "chkMandaratory";
            this.chkMandaratory.UseVisualStyleBackColor = true;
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
            // SingleLineDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SingleLineDialog";
            this.groupBoxFieldSettings.ResumeLayout(false);
            this.groupBoxFieldSettings.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPageSettings.ResumeLayout(false);
            this.tabPageExtended.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label labelDefaultValue;
        private System.Windows.Forms.TextBox edtVorgabewert;
        private System.Windows.Forms.TextBox edtLaenge;
        private System.Windows.Forms.CheckBox chkVorgabeLoeschen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cboCheckFor;
        private System.Windows.Forms.Label labelCheckFor;
        private System.Windows.Forms.CheckBox chkMandaratory;
        private System.Windows.Forms.TextBox edtMeldung;
        private System.Windows.Forms.Label labelErrorMessage;
        private System.Windows.Forms.TextBox edtMindestLaenge;
        private System.Windows.Forms.Label labelMinLength;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelSize;
        private System.Windows.Forms.TextBox edtGroesse;
    }
}
