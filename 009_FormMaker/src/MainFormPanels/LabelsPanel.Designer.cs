namespace FormMaker.MainFormPanels
{
    partial class LabelsPanel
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMaker.MainFormPanels.LabelsPanel));
            this.labelFormTitel = new System.Windows.Forms.Label();
            this.edtFormTitel = new System.Windows.Forms.TextBox();
            this.groupButtons = new System.Windows.Forms.GroupBox();
            this.labelSend = new System.Windows.Forms.Label();
            this.edtSendenButton = new System.Windows.Forms.TextBox();
            this.chkResetButton = new System.Windows.Forms.CheckBox();
            this.edtCancelButton = new System.Windows.Forms.TextBox();
            this.chkPrintButton = new System.Windows.Forms.CheckBox();
            this.edtPrint = new System.Windows.Forms.TextBox();
            this.labelNext = new System.Windows.Forms.Label();
            this.edtNextButton = new System.Windows.Forms.TextBox();
            this.labelPrevious = new System.Windows.Forms.Label();
            this.edtPreviousButton = new System.Windows.Forms.TextBox();
            this.labelEinleitung = new System.Windows.Forms.Label();
            this.memoEinleitung = new System.Windows.Forms.TextBox();
            this.labelTextEnde = new System.Windows.Forms.Label();
            this.memoTextEnde = new System.Windows.Forms.TextBox();
            this.chkMarkMandatory = new System.Windows.Forms.CheckBox();
            this.labelMarkMandatory = new System.Windows.Forms.Label();
            this.cboMarkMandatoryStr = new System.Windows.Forms.ComboBox();
            this.groupButtons.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(this.labelFormTitel, "labelFormTitel");
            this.labelFormTitel.Name = "labelFormTitel";
            resources.ApplyResources(this.edtFormTitel, "edtFormTitel");
            this.edtFormTitel.Name = "edtFormTitel";
            this.groupButtons.Controls.Add(this.labelSend);
            this.groupButtons.Controls.Add(this.edtSendenButton);
            this.groupButtons.Controls.Add(this.chkResetButton);
            this.groupButtons.Controls.Add(this.edtCancelButton);
            this.groupButtons.Controls.Add(this.chkPrintButton);
            this.groupButtons.Controls.Add(this.edtPrint);
            this.groupButtons.Controls.Add(this.labelNext);
            this.groupButtons.Controls.Add(this.edtNextButton);
            this.groupButtons.Controls.Add(this.labelPrevious);
            this.groupButtons.Controls.Add(this.edtPreviousButton);
            resources.ApplyResources(this.groupButtons, "groupButtons");
            this.groupButtons.Name = "groupButtons";
            this.groupButtons.TabStop = false;
            resources.ApplyResources(this.labelSend, "labelSend");
            this.labelSend.Name = "labelSend";
            resources.ApplyResources(this.edtSendenButton, "edtSendenButton");
            this.edtSendenButton.Name = "edtSendenButton";
            resources.ApplyResources(this.chkResetButton, "chkResetButton");
            this.chkResetButton.Name = "chkResetButton";
            this.chkResetButton.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.edtCancelButton, "edtCancelButton");
            this.edtCancelButton.Name = "edtCancelButton";
            resources.ApplyResources(this.chkPrintButton, "chkPrintButton");
            this.chkPrintButton.Name = "chkPrintButton";
            this.chkPrintButton.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.edtPrint, "edtPrint");
            this.edtPrint.Name = "edtPrint";
            resources.ApplyResources(this.labelNext, "labelNext");
            this.labelNext.Name = "labelNext";
            resources.ApplyResources(this.edtNextButton, "edtNextButton");
            this.edtNextButton.Name = "edtNextButton";
            resources.ApplyResources(this.labelPrevious, "labelPrevious");
            this.labelPrevious.Name = "labelPrevious";
            resources.ApplyResources(this.edtPreviousButton, "edtPreviousButton");
            this.edtPreviousButton.Name = "edtPreviousButton";
            resources.ApplyResources(this.labelEinleitung, "labelEinleitung");
            this.labelEinleitung.Name = "labelEinleitung";
            resources.ApplyResources(this.memoEinleitung, "memoEinleitung");
            this.memoEinleitung.Name = "memoEinleitung";
            resources.ApplyResources(this.labelTextEnde, "labelTextEnde");
            this.labelTextEnde.Name = "labelTextEnde";
            resources.ApplyResources(this.memoTextEnde, "memoTextEnde");
            this.memoTextEnde.Name = "memoTextEnde";
            resources.ApplyResources(this.chkMarkMandatory, "chkMarkMandatory");
            this.chkMarkMandatory.Name = "chkMarkMandatory";
            this.chkMarkMandatory.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.labelMarkMandatory, "labelMarkMandatory");
            this.labelMarkMandatory.Name = "labelMarkMandatory";
            this.cboMarkMandatoryStr.FormattingEnabled = true;
            this.cboMarkMandatoryStr.Items.AddRange(new object[] {
            resources.GetString("cboMarkMandatoryStr.Items"),
            resources.GetString("cboMarkMandatoryStr.Items1")});
            resources.ApplyResources(this.cboMarkMandatoryStr, "cboMarkMandatoryStr");
            this.cboMarkMandatoryStr.Name = "cboMarkMandatoryStr";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelFormTitel);
            this.Controls.Add(this.edtFormTitel);
            this.Controls.Add(this.groupButtons);
            this.Controls.Add(this.labelEinleitung);
            this.Controls.Add(this.memoEinleitung);
            this.Controls.Add(this.labelTextEnde);
            this.Controls.Add(this.memoTextEnde);
            this.Controls.Add(this.chkMarkMandatory);
            this.Controls.Add(this.labelMarkMandatory);
            this.Controls.Add(this.cboMarkMandatoryStr);
            this.Name = "LabelsPanel";
            this.groupButtons.ResumeLayout(false);
            this.groupButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFormTitel;
        private System.Windows.Forms.TextBox edtFormTitel;
        private System.Windows.Forms.GroupBox groupButtons;
        private System.Windows.Forms.Label labelSend;
        private System.Windows.Forms.TextBox edtSendenButton;
        private System.Windows.Forms.CheckBox chkResetButton;
        private System.Windows.Forms.TextBox edtCancelButton;
        private System.Windows.Forms.CheckBox chkPrintButton;
        private System.Windows.Forms.TextBox edtPrint;
        private System.Windows.Forms.Label labelNext;
        private System.Windows.Forms.TextBox edtNextButton;
        private System.Windows.Forms.Label labelPrevious;
        private System.Windows.Forms.TextBox edtPreviousButton;
        private System.Windows.Forms.Label labelEinleitung;
        private System.Windows.Forms.TextBox memoEinleitung;
        private System.Windows.Forms.Label labelTextEnde;
        private System.Windows.Forms.TextBox memoTextEnde;
        private System.Windows.Forms.CheckBox chkMarkMandatory;
        private System.Windows.Forms.Label labelMarkMandatory;
        private System.Windows.Forms.ComboBox cboMarkMandatoryStr;
    }
}
