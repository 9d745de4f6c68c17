namespace CommonFormMakerControls.MainFormPanels
{
    partial class W3CSSDesignPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(W3CSSDesignPanel));
            this.groupDesign = new System.Windows.Forms.GroupBox();
            this.colorFormFieldBackground = new LanleBex.Web.W3CSS.W3CSSColorSelector();
            this.labelFormFieldBG = new System.Windows.Forms.Label();
            this.cboFormFieldType = new System.Windows.Forms.ComboBox();
            this.labelFormFieldDesign = new System.Windows.Forms.Label();
            this.borderStyle = new LanleBex.Web.W3CSS.W3CSSCardComboBox();
            this.labelBorder = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelSize1 = new System.Windows.Forms.Label();
            this.labelFontFormText = new System.Windows.Forms.Label();
            this.labelFontHeadLine = new System.Windows.Forms.Label();
            this.groupBoxColor = new System.Windows.Forms.GroupBox();
            this.chkTransparent = new System.Windows.Forms.CheckBox();
            this.colorBackgroundPage = new LanleBex.Web.ColorEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.colorText = new LanleBex.Web.W3CSS.W3CSSColorSelector();
            this.labelHeadLineBG = new System.Windows.Forms.Label();
            this.colorHeadlingBG = new LanleBex.Web.W3CSS.W3CSSColorSelector();
            this.colorHeadline = new LanleBex.Web.W3CSS.W3CSSColorSelector();
            this.colorBackground = new LanleBex.Web.W3CSS.W3CSSColorSelector();
            this.labelTextColor = new System.Windows.Forms.Label();
            this.labelHeadlineColor = new System.Windows.Forms.Label();
            this.labelBG = new System.Windows.Forms.Label();
            this.edtSizeForm = new System.Windows.Forms.NumericUpDown();
            this.edtSizeHeader = new System.Windows.Forms.NumericUpDown();
            this.cboFontForm = new LanleBex.Web.FontSelectionComboBox();
            this.cboFontHeader = new LanleBex.Web.FontSelectionComboBox();
            this.groupButtons = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.colorPrintButton = new LanleBex.Web.W3CSS.W3CSSColorSelector();
            this.colorResetButton = new LanleBex.Web.W3CSS.W3CSSColorSelector();
            this.colorSendButton = new LanleBex.Web.W3CSS.W3CSSColorSelector();
            this.label4 = new System.Windows.Forms.Label();
            this.labelSendButton = new System.Windows.Forms.Label();
            this.groupDesign.SuspendLayout();
            this.groupBoxColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSizeForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSizeHeader)).BeginInit();
            this.groupButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupDesign
            // 
            this.groupDesign.Controls.Add(this.colorFormFieldBackground);
            this.groupDesign.Controls.Add(this.labelFormFieldBG);
            this.groupDesign.Controls.Add(this.cboFormFieldType);
            this.groupDesign.Controls.Add(this.labelFormFieldDesign);
            this.groupDesign.Controls.Add(this.borderStyle);
            this.groupDesign.Controls.Add(this.labelBorder);
            resources.ApplyResources(this.groupDesign, "groupDesign");
            this.groupDesign.Name = "groupDesign";
            this.groupDesign.TabStop = false;
            // 
            // colorFormFieldBackground
            // 
            resources.ApplyResources(this.colorFormFieldBackground, "colorFormFieldBackground");
            this.colorFormFieldBackground.Name = "colorFormFieldBackground";
            // 
            // labelFormFieldBG
            // 
            resources.ApplyResources(this.labelFormFieldBG, "labelFormFieldBG");
            this.labelFormFieldBG.Name = "labelFormFieldBG";
            // 
            // cboFormFieldType
            // 
            this.cboFormFieldType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFormFieldType.FormattingEnabled = true;
            this.cboFormFieldType.Items.AddRange(new object[] {
            resources.GetString("cboFormFieldType.Items"),
            resources.GetString("cboFormFieldType.Items1"),
            resources.GetString("cboFormFieldType.Items2"),
            resources.GetString("cboFormFieldType.Items3")});
            resources.ApplyResources(this.cboFormFieldType, "cboFormFieldType");
            this.cboFormFieldType.Name = "cboFormFieldType";
            // 
            // labelFormFieldDesign
            // 
            resources.ApplyResources(this.labelFormFieldDesign, "labelFormFieldDesign");
            this.labelFormFieldDesign.Name = "labelFormFieldDesign";
            // 
            // borderStyle
            // 
            resources.ApplyResources(this.borderStyle, "borderStyle");
            this.borderStyle.Name = "borderStyle";
            // 
            // labelBorder
            // 
            resources.ApplyResources(this.labelBorder, "labelBorder");
            this.labelBorder.Name = "labelBorder";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // labelSize1
            // 
            resources.ApplyResources(this.labelSize1, "labelSize1");
            this.labelSize1.Name = "labelSize1";
            // 
            // labelFontFormText
            // 
            resources.ApplyResources(this.labelFontFormText, "labelFontFormText");
            this.labelFontFormText.Name = "labelFontFormText";
            // 
            // labelFontHeadLine
            // 
            resources.ApplyResources(this.labelFontHeadLine, "labelFontHeadLine");
            this.labelFontHeadLine.Name = "labelFontHeadLine";
            // 
            // groupBoxColor
            // 
            this.groupBoxColor.Controls.Add(this.chkTransparent);
            this.groupBoxColor.Controls.Add(this.colorBackgroundPage);
            this.groupBoxColor.Controls.Add(this.label1);
            this.groupBoxColor.Controls.Add(this.colorText);
            this.groupBoxColor.Controls.Add(this.labelHeadLineBG);
            this.groupBoxColor.Controls.Add(this.colorHeadlingBG);
            this.groupBoxColor.Controls.Add(this.colorHeadline);
            this.groupBoxColor.Controls.Add(this.colorBackground);
            this.groupBoxColor.Controls.Add(this.labelTextColor);
            this.groupBoxColor.Controls.Add(this.labelHeadlineColor);
            this.groupBoxColor.Controls.Add(this.labelBG);
            resources.ApplyResources(this.groupBoxColor, "groupBoxColor");
            this.groupBoxColor.Name = "groupBoxColor";
            this.groupBoxColor.TabStop = false;
            // 
            // chkTransparent
            // 
            resources.ApplyResources(this.chkTransparent, "chkTransparent");
            this.chkTransparent.Name = "chkTransparent";
            this.chkTransparent.UseVisualStyleBackColor = true;
            this.chkTransparent.CheckedChanged += new System.EventHandler(this.chkTransparent_CheckedChanged);
            // 
            // colorBackgroundPage
            // 
            this.colorBackgroundPage.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.colorBackgroundPage, "colorBackgroundPage");
            this.colorBackgroundPage.Name = "colorBackgroundPage";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // colorText
            // 
            resources.ApplyResources(this.colorText, "colorText");
            this.colorText.Name = "colorText";
            // 
            // labelHeadLineBG
            // 
            resources.ApplyResources(this.labelHeadLineBG, "labelHeadLineBG");
            this.labelHeadLineBG.Name = "labelHeadLineBG";
            // 
            // colorHeadlingBG
            // 
            resources.ApplyResources(this.colorHeadlingBG, "colorHeadlingBG");
            this.colorHeadlingBG.Name = "colorHeadlingBG";
            // 
            // colorHeadline
            // 
            resources.ApplyResources(this.colorHeadline, "colorHeadline");
            this.colorHeadline.Name = "colorHeadline";
            // 
            // colorBackground
            // 
            resources.ApplyResources(this.colorBackground, "colorBackground");
            this.colorBackground.Name = "colorBackground";
            // 
            // labelTextColor
            // 
            resources.ApplyResources(this.labelTextColor, "labelTextColor");
            this.labelTextColor.Name = "labelTextColor";
            // 
            // labelHeadlineColor
            // 
            resources.ApplyResources(this.labelHeadlineColor, "labelHeadlineColor");
            this.labelHeadlineColor.Name = "labelHeadlineColor";
            // 
            // labelBG
            // 
            resources.ApplyResources(this.labelBG, "labelBG");
            this.labelBG.Name = "labelBG";
            // 
            // edtSizeForm
            // 
            resources.ApplyResources(this.edtSizeForm, "edtSizeForm");
            this.edtSizeForm.Name = "edtSizeForm";
            // 
            // edtSizeHeader
            // 
            resources.ApplyResources(this.edtSizeHeader, "edtSizeHeader");
            this.edtSizeHeader.Name = "edtSizeHeader";
            // 
            // cboFontForm
            // 
            resources.ApplyResources(this.cboFontForm, "cboFontForm");
            this.cboFontForm.Name = "cboFontForm";
            this.cboFontForm.SelectedIndex = 0;
            // 
            // cboFontHeader
            // 
            resources.ApplyResources(this.cboFontHeader, "cboFontHeader");
            this.cboFontHeader.Name = "cboFontHeader";
            this.cboFontHeader.SelectedIndex = 0;
            // 
            // groupButtons
            // 
            this.groupButtons.Controls.Add(this.label3);
            this.groupButtons.Controls.Add(this.colorPrintButton);
            this.groupButtons.Controls.Add(this.colorResetButton);
            this.groupButtons.Controls.Add(this.colorSendButton);
            this.groupButtons.Controls.Add(this.label4);
            this.groupButtons.Controls.Add(this.labelSendButton);
            resources.ApplyResources(this.groupButtons, "groupButtons");
            this.groupButtons.Name = "groupButtons";
            this.groupButtons.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // colorPrintButton
            // 
            resources.ApplyResources(this.colorPrintButton, "colorPrintButton");
            this.colorPrintButton.Name = "colorPrintButton";
            // 
            // colorResetButton
            // 
            resources.ApplyResources(this.colorResetButton, "colorResetButton");
            this.colorResetButton.Name = "colorResetButton";
            // 
            // colorSendButton
            // 
            resources.ApplyResources(this.colorSendButton, "colorSendButton");
            this.colorSendButton.Name = "colorSendButton";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // labelSendButton
            // 
            resources.ApplyResources(this.labelSendButton, "labelSendButton");
            this.labelSendButton.Name = "labelSendButton";
            // 
            // W3CSSDesignPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupButtons);
            this.Controls.Add(this.groupDesign);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelSize1);
            this.Controls.Add(this.labelFontFormText);
            this.Controls.Add(this.labelFontHeadLine);
            this.Controls.Add(this.groupBoxColor);
            this.Controls.Add(this.edtSizeForm);
            this.Controls.Add(this.edtSizeHeader);
            this.Controls.Add(this.cboFontForm);
            this.Controls.Add(this.cboFontHeader);
            this.Name = "W3CSSDesignPanel";
            this.groupDesign.ResumeLayout(false);
            this.groupDesign.PerformLayout();
            this.groupBoxColor.ResumeLayout(false);
            this.groupBoxColor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSizeForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSizeHeader)).EndInit();
            this.groupButtons.ResumeLayout(false);
            this.groupButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupDesign;
        private LanleBex.Web.W3CSS.W3CSSColorSelector colorFormFieldBackground;
        private System.Windows.Forms.Label labelFormFieldBG;
        private System.Windows.Forms.ComboBox cboFormFieldType;
        private System.Windows.Forms.Label labelFormFieldDesign;
        private LanleBex.Web.W3CSS.W3CSSCardComboBox borderStyle;
        private System.Windows.Forms.Label labelBorder;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelSize1;
        private System.Windows.Forms.Label labelFontFormText;
        private System.Windows.Forms.Label labelFontHeadLine;
        private System.Windows.Forms.GroupBox groupBoxColor;
        private LanleBex.Web.W3CSS.W3CSSColorSelector colorText;
        private System.Windows.Forms.Label labelHeadLineBG;
        private LanleBex.Web.W3CSS.W3CSSColorSelector colorHeadlingBG;
        private LanleBex.Web.W3CSS.W3CSSColorSelector colorHeadline;
        private LanleBex.Web.W3CSS.W3CSSColorSelector colorBackground;
        private System.Windows.Forms.Label labelTextColor;
        private System.Windows.Forms.Label labelHeadlineColor;
        private System.Windows.Forms.Label labelBG;
        private System.Windows.Forms.NumericUpDown edtSizeForm;
        private System.Windows.Forms.NumericUpDown edtSizeHeader;
        private LanleBex.Web.FontSelectionComboBox cboFontForm;
        private LanleBex.Web.FontSelectionComboBox cboFontHeader;
        private System.Windows.Forms.GroupBox groupButtons;
        private System.Windows.Forms.Label label3;
        private LanleBex.Web.W3CSS.W3CSSColorSelector colorPrintButton;
        private LanleBex.Web.W3CSS.W3CSSColorSelector colorResetButton;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private LanleBex.Web.ColorEdit colorBackgroundPage;
        private System.Windows.Forms.CheckBox chkTransparent;
        public LanleBex.Web.W3CSS.W3CSSColorSelector colorSendButton;
        public System.Windows.Forms.Label labelSendButton;
    }
}
