namespace CommonFormMakerControls.ExportLizard
{
	partial class StandardIFramePanel
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		/// <summary>
		/// Für Verwendung im Designer erforderliche Methode. Ändern Sie den Inhalt nicht mit dem Code-Editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StandardIFramePanel));
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBoxIFrameSettings = new System.Windows.Forms.GroupBox();
            this.chkAllowTransparency = new System.Windows.Forms.CheckBox();
            this.labelFileName = new System.Windows.Forms.Label();
            this.edtFileName = new System.Windows.Forms.TextBox();
            this.cboScrollbars = new System.Windows.Forms.ComboBox();
            this.labelScrollbar = new System.Windows.Forms.Label();
            this.chkFrameBorder = new System.Windows.Forms.CheckBox();
            this.labelName = new System.Windows.Forms.Label();
            this.edtName = new System.Windows.Forms.TextBox();
            this.labelHeight = new System.Windows.Forms.Label();
            this.labelWidth = new System.Windows.Forms.Label();
            this.edtHeight = new System.Windows.Forms.TextBox();
            this.edtWidth = new System.Windows.Forms.TextBox();
            this.chkResponsive = new System.Windows.Forms.CheckBox();
            this.buttonCopyHtmlCode = new System.Windows.Forms.Button();
            this.buttonExportHtmlFile = new System.Windows.Forms.Button();
            this.exportFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.htmlCodePanel = new CommonFormMakerControls.MainFormPanels.HTMLCodePanel();
            this.groupBoxIFrameSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // groupBoxIFrameSettings
            // 
            resources.ApplyResources(this.groupBoxIFrameSettings, "groupBoxIFrameSettings");
            this.groupBoxIFrameSettings.Controls.Add(this.chkAllowTransparency);
            this.groupBoxIFrameSettings.Controls.Add(this.labelFileName);
            this.groupBoxIFrameSettings.Controls.Add(this.edtFileName);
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
            // labelFileName
            // 
            resources.ApplyResources(this.labelFileName, "labelFileName");
            this.labelFileName.Name = "labelFileName";
            // 
            // edtFileName
            // 
            resources.ApplyResources(this.edtFileName, "edtFileName");
            this.edtFileName.Name = "edtFileName";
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
            // edtName
            // 
            resources.ApplyResources(this.edtName, "edtName");
            this.edtName.Name = "edtName";
            // 
            // labelHeight
            // 
            resources.ApplyResources(this.labelHeight, "labelHeight");
            this.labelHeight.Name = "labelHeight";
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
            // 
            // buttonCopyHtmlCode
            // 
            resources.ApplyResources(this.buttonCopyHtmlCode, "buttonCopyHtmlCode");
            this.buttonCopyHtmlCode.Name = "buttonCopyHtmlCode";
            this.buttonCopyHtmlCode.UseVisualStyleBackColor = true;
            this.buttonCopyHtmlCode.Click += new System.EventHandler(this.buttonCopyHtmlCode_Click);
            // 
            // buttonExportHtmlFile
            // 
            resources.ApplyResources(this.buttonExportHtmlFile, "buttonExportHtmlFile");
            this.buttonExportHtmlFile.Name = "buttonExportHtmlFile";
            this.buttonExportHtmlFile.UseVisualStyleBackColor = true;
            this.buttonExportHtmlFile.Click += new System.EventHandler(this.buttonExportHtmlFile_Click);
            // 
            // exportFileDialog
            // 
            resources.ApplyResources(this.exportFileDialog, "exportFileDialog");
            // 
            // htmlCodePanel
            // 
            resources.ApplyResources(this.htmlCodePanel, "htmlCodePanel");
            this.htmlCodePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htmlCodePanel.IsStore = false;
            this.htmlCodePanel.Name = "htmlCodePanel";
            // 
            // StandardIFramePanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonExportHtmlFile);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupBoxIFrameSettings);
            this.Controls.Add(this.buttonCopyHtmlCode);
            this.Controls.Add(this.htmlCodePanel);
            this.Name = "StandardIFramePanel";
            this.groupBoxIFrameSettings.ResumeLayout(false);
            this.groupBoxIFrameSettings.PerformLayout();
            this.ResumeLayout(false);

		}

		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.GroupBox groupBoxIFrameSettings;
		private System.Windows.Forms.Label labelHeight;
		private System.Windows.Forms.Label labelWidth;
		private System.Windows.Forms.TextBox edtHeight;
		private System.Windows.Forms.TextBox edtWidth;
		private System.Windows.Forms.CheckBox chkResponsive;
		private System.Windows.Forms.Button buttonCopyHtmlCode;
		private CommonFormMakerControls.MainFormPanels.HTMLCodePanel htmlCodePanel;
		private System.Windows.Forms.CheckBox chkFrameBorder;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.TextBox edtName;
		private System.Windows.Forms.ComboBox cboScrollbars;
		private System.Windows.Forms.Label labelScrollbar;
		private System.Windows.Forms.Label labelFileName;
		private System.Windows.Forms.TextBox edtFileName;
		private System.Windows.Forms.Button buttonExportHtmlFile;
		private System.Windows.Forms.SaveFileDialog exportFileDialog;
		private System.Windows.Forms.CheckBox chkAllowTransparency;
	}
}
