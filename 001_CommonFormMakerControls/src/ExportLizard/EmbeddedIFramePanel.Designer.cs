namespace CommonFormMakerControls.ExportLizard
{
    partial class EmbeddedIFramePanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmbeddedIFramePanel));
            this.cboScrollbars = new System.Windows.Forms.ComboBox();
            this.labelScrollbar = new System.Windows.Forms.Label();
            this.chkFrameBorder = new System.Windows.Forms.CheckBox();
            this.labelName = new System.Windows.Forms.Label();
            this.buttonCopyHtmlCode = new System.Windows.Forms.Button();
            this.edtName = new System.Windows.Forms.TextBox();
            this.labelWidth = new System.Windows.Forms.Label();
            this.edtHeight = new System.Windows.Forms.TextBox();
            this.edtWidth = new System.Windows.Forms.TextBox();
            this.chkResponsive = new System.Windows.Forms.CheckBox();
            this.exportFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.groupBoxIFrameSettings = new System.Windows.Forms.GroupBox();
            this.chkAllowTransparency = new System.Windows.Forms.CheckBox();
            this.chkCompressHTML = new System.Windows.Forms.CheckBox();
            this.labelHeight = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.htmlCodePanel = new CommonFormMakerControls.MainFormPanels.HTMLCodePanel();
            this.groupBoxIFrameSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboScrollbars
            // 
            this.cboScrollbars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboScrollbars.FormattingEnabled = true;
            this.cboScrollbars.Items.AddRange(new object[] {
            resources.GetString("cboScrollbars.Items"),
            resources.GetString("cboScrollbars.Items1"),
            resources.GetString("cboScrollbars.Items2")});
            resources.ApplyResources(this.cboScrollbars, "cboScrollbars");
            this.cboScrollbars.Name = "cboScrollbars";
            // 
            // labelScrollbar
            // 
            resources.ApplyResources(this.labelScrollbar, "labelScrollbar");
            this.labelScrollbar.Name = "labelScrollbar";
            // 
            // chkFrameBorder
            // 
            resources.ApplyResources(this.chkFrameBorder, "chkFrameBorder");
            this.chkFrameBorder.Checked = true;
            this.chkFrameBorder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFrameBorder.Name = "chkFrameBorder";
            this.chkFrameBorder.UseVisualStyleBackColor = true;
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Name = "labelName";
            // 
            // buttonCopyHtmlCode
            // 
            resources.ApplyResources(this.buttonCopyHtmlCode, "buttonCopyHtmlCode");
            this.buttonCopyHtmlCode.Name = "buttonCopyHtmlCode";
            this.buttonCopyHtmlCode.UseVisualStyleBackColor = true;
            this.buttonCopyHtmlCode.Click += new System.EventHandler(this.buttonCopyHtmlCode_Click);
            // 
            // edtName
            // 
            resources.ApplyResources(this.edtName, "edtName");
            this.edtName.Name = "edtName";
            // 
            // labelWidth
            // 
            resources.ApplyResources(this.labelWidth, "labelWidth");
            this.labelWidth.Name = "labelWidth";
            // 
            // edtHeight
            // 
            resources.ApplyResources(this.edtHeight, "edtHeight");
            this.edtHeight.Name = "edtHeight";
            // 
            // edtWidth
            // 
            resources.ApplyResources(this.edtWidth, "edtWidth");
            this.edtWidth.Name = "edtWidth";
            // 
            // chkResponsive
            // 
            resources.ApplyResources(this.chkResponsive, "chkResponsive");
            this.chkResponsive.Checked = true;
            this.chkResponsive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkResponsive.Name = "chkResponsive";
            this.chkResponsive.UseVisualStyleBackColor = true;
            this.chkResponsive.CheckedChanged += new System.EventHandler(this.ChkResponsive_CheckedChanged);
            // 
            // exportFileDialog
            // 
            resources.ApplyResources(this.exportFileDialog, "exportFileDialog");
            // 
            // groupBoxIFrameSettings
            // 
            resources.ApplyResources(this.groupBoxIFrameSettings, "groupBoxIFrameSettings");
            this.groupBoxIFrameSettings.Controls.Add(this.chkAllowTransparency);
            this.groupBoxIFrameSettings.Controls.Add(this.chkCompressHTML);
            this.groupBoxIFrameSettings.Controls.Add(this.cboScrollbars);
            this.groupBoxIFrameSettings.Controls.Add(this.labelScrollbar);
            this.groupBoxIFrameSettings.Controls.Add(this.chkFrameBorder);
            this.groupBoxIFrameSettings.Controls.Add(this.labelName);
            this.groupBoxIFrameSettings.Controls.Add(this.edtName);
            this.groupBoxIFrameSettings.Controls.Add(this.labelHeight);
            this.groupBoxIFrameSettings.Controls.Add(this.labelWidth);
            this.groupBoxIFrameSettings.Controls.Add(this.edtHeight);
            this.groupBoxIFrameSettings.Controls.Add(this.edtWidth);
            this.groupBoxIFrameSettings.Controls.Add(this.chkResponsive);
            this.groupBoxIFrameSettings.Name = "groupBoxIFrameSettings";
            this.groupBoxIFrameSettings.TabStop = false;
            // 
            // chkAllowTransparency
            // 
            resources.ApplyResources(this.chkAllowTransparency, "chkAllowTransparency");
            this.chkAllowTransparency.Name = "chkAllowTransparency";
            this.chkAllowTransparency.UseVisualStyleBackColor = true;
            // 
            // chkCompressHTML
            // 
            resources.ApplyResources(this.chkCompressHTML, "chkCompressHTML");
            this.chkCompressHTML.Checked = true;
            this.chkCompressHTML.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCompressHTML.Name = "chkCompressHTML";
            this.chkCompressHTML.UseVisualStyleBackColor = true;
            // 
            // labelHeight
            // 
            resources.ApplyResources(this.labelHeight, "labelHeight");
            this.labelHeight.Name = "labelHeight";
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // htmlCodePanel
            // 
            resources.ApplyResources(this.htmlCodePanel, "htmlCodePanel");
            this.htmlCodePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htmlCodePanel.IsStore = false;
            this.htmlCodePanel.Name = "htmlCodePanel";
            // 
            // EmbeddedIFramePanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.htmlCodePanel);
            this.Controls.Add(this.buttonCopyHtmlCode);
            this.Controls.Add(this.groupBoxIFrameSettings);
            this.Controls.Add(this.buttonClose);
            this.Name = "EmbeddedIFramePanel";
            this.VisibleChanged += new System.EventHandler(this.EmbeddedIFramePanel_VisibleChanged);
            this.groupBoxIFrameSettings.ResumeLayout(false);
            this.groupBoxIFrameSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private CommonFormMakerControls.MainFormPanels.HTMLCodePanel htmlCodePanel;
        private System.Windows.Forms.ComboBox cboScrollbars;
        private System.Windows.Forms.Label labelScrollbar;
        private System.Windows.Forms.CheckBox chkFrameBorder;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Button buttonCopyHtmlCode;
        private System.Windows.Forms.TextBox edtName;
        private System.Windows.Forms.Label labelWidth;
        private System.Windows.Forms.TextBox edtHeight;
        private System.Windows.Forms.TextBox edtWidth;
        private System.Windows.Forms.CheckBox chkResponsive;
        private System.Windows.Forms.SaveFileDialog exportFileDialog;
        private System.Windows.Forms.GroupBox groupBoxIFrameSettings;
        private System.Windows.Forms.Label labelHeight;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.CheckBox chkCompressHTML;
        private System.Windows.Forms.CheckBox chkAllowTransparency;
    }
}
