namespace FormMaker
{
    partial class ExtendedSettingsDialog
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtendedSettingsDialog));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageFormSettings = new System.Windows.Forms.TabPage();
            this.groupBoxErrorPages = new System.Windows.Forms.GroupBox();
            this.labelCaptcha = new System.Windows.Forms.Label();
            this.labelFileUpload = new System.Windows.Forms.Label();
            this.labelIPLock = new System.Windows.Forms.Label();
            this.labelLeaveEmptyMessage = new System.Windows.Forms.Label();
            this.edtCaptcha = new LanleBex.Web.UrlTextBox();
            this.edtDateiUpload = new LanleBex.Web.UrlTextBox();
            this.edtIPSperre = new LanleBex.Web.UrlTextBox();
            this.groupBoxExtForm = new System.Windows.Forms.GroupBox();
            this.chkAttachAsPdf = new System.Windows.Forms.CheckBox();
            this.edtFormID = new System.Windows.Forms.TextBox();
            this.labelFormID = new System.Windows.Forms.Label();
            this.chkCSV = new System.Windows.Forms.CheckBox();
            this.chkUseLabelInMail = new System.Windows.Forms.CheckBox();
            this.cboEncoding = new System.Windows.Forms.ComboBox();
            this.labelFormEncoding = new System.Windows.Forms.Label();
            this.chkEmptyFields = new System.Windows.Forms.CheckBox();
            this.chkIP = new System.Windows.Forms.CheckBox();
            this.chkMailFelder = new System.Windows.Forms.CheckBox();
            this.tabPageTemplateStandard = new System.Windows.Forms.TabPage();
            this.memoStandard = new LandaBex.Web.HtmlSourceEditor();
            this.labelHintTemplate = new System.Windows.Forms.Label();
            this.buttonResetStandard = new System.Windows.Forms.Button();
            this.tabPageBootstrap = new System.Windows.Forms.TabPage();
            this.memoBootstrap = new LandaBex.Web.HtmlSourceEditor();
            this.labelHintBootstrap = new System.Windows.Forms.Label();
            this.buttonResetBootstrap = new System.Windows.Forms.Button();
            this.tabPageW3CSS = new System.Windows.Forms.TabPage();
            this.memoW3CSS = new LandaBex.Web.HtmlSourceEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonResetW3CSS = new System.Windows.Forms.Button();
            this.tabExternalLinks = new System.Windows.Forms.TabPage();
            this.buttonSaveStandard = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboJQueryUICss = new System.Windows.Forms.ComboBox();
            this.cboJQueryUI = new System.Windows.Forms.ComboBox();
            this.buttonOpenScripts = new System.Windows.Forms.Button();
            this.labelHint = new System.Windows.Forms.Label();
            this.groupBoxJquery = new System.Windows.Forms.GroupBox();
            this.cboJQuery = new System.Windows.Forms.ComboBox();
            this.grpW3CSS = new System.Windows.Forms.GroupBox();
            this.cboW3CSS = new System.Windows.Forms.ComboBox();
            this.grpBootstrap = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboBootstrap = new System.Windows.Forms.ComboBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupFoot = new System.Windows.Forms.GroupBox();
            this.edtFootArea = new LandaBex.Web.HtmlSourceEditor();
            this.groupHead = new System.Windows.Forms.GroupBox();
            this.edtHeadArea = new LandaBex.Web.HtmlSourceEditor();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tabPageFormSettings.SuspendLayout();
            this.groupBoxErrorPages.SuspendLayout();
            this.groupBoxExtForm.SuspendLayout();
            this.tabPageTemplateStandard.SuspendLayout();
            this.tabPageBootstrap.SuspendLayout();
            this.tabPageW3CSS.SuspendLayout();
            this.tabExternalLinks.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxJquery.SuspendLayout();
            this.grpW3CSS.SuspendLayout();
            this.grpBootstrap.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupFoot.SuspendLayout();
            this.groupHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.tabPageFormSettings);
            this.tabControl.Controls.Add(this.tabPageTemplateStandard);
            this.tabControl.Controls.Add(this.tabPageBootstrap);
            this.tabControl.Controls.Add(this.tabPageW3CSS);
            this.tabControl.Controls.Add(this.tabExternalLinks);
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabPageFormSettings
            // 
            this.tabPageFormSettings.Controls.Add(this.groupBoxErrorPages);
            this.tabPageFormSettings.Controls.Add(this.groupBoxExtForm);
            resources.ApplyResources(this.tabPageFormSettings, "tabPageFormSettings");
            this.tabPageFormSettings.Name = "tabPageFormSettings";
            this.tabPageFormSettings.UseVisualStyleBackColor = true;
            // 
            // groupBoxErrorPages
            // 
            this.groupBoxErrorPages.Controls.Add(this.labelCaptcha);
            this.groupBoxErrorPages.Controls.Add(this.labelFileUpload);
            this.groupBoxErrorPages.Controls.Add(this.labelIPLock);
            this.groupBoxErrorPages.Controls.Add(this.labelLeaveEmptyMessage);
            this.groupBoxErrorPages.Controls.Add(this.edtCaptcha);
            this.groupBoxErrorPages.Controls.Add(this.edtDateiUpload);
            this.groupBoxErrorPages.Controls.Add(this.edtIPSperre);
            resources.ApplyResources(this.groupBoxErrorPages, "groupBoxErrorPages");
            this.groupBoxErrorPages.Name = "groupBoxErrorPages";
            this.groupBoxErrorPages.TabStop = false;
            // 
            // labelCaptcha
            // 
            resources.ApplyResources(this.labelCaptcha, "labelCaptcha");
            this.labelCaptcha.Name = "labelCaptcha";
            // 
            // labelFileUpload
            // 
            resources.ApplyResources(this.labelFileUpload, "labelFileUpload");
            this.labelFileUpload.Name = "labelFileUpload";
            // 
            // labelIPLock
            // 
            resources.ApplyResources(this.labelIPLock, "labelIPLock");
            this.labelIPLock.Name = "labelIPLock";
            // 
            // labelLeaveEmptyMessage
            // 
            resources.ApplyResources(this.labelLeaveEmptyMessage, "labelLeaveEmptyMessage");
            this.labelLeaveEmptyMessage.Name = "labelLeaveEmptyMessage";
            // 
            // edtCaptcha
            // 
            resources.ApplyResources(this.edtCaptcha, "edtCaptcha");
            this.edtCaptcha.MaxLength = 32767;
            this.edtCaptcha.Name = "edtCaptcha";
            // 
            // edtDateiUpload
            // 
            resources.ApplyResources(this.edtDateiUpload, "edtDateiUpload");
            this.edtDateiUpload.MaxLength = 32767;
            this.edtDateiUpload.Name = "edtDateiUpload";
            // 
            // edtIPSperre
            // 
            resources.ApplyResources(this.edtIPSperre, "edtIPSperre");
            this.edtIPSperre.MaxLength = 32767;
            this.edtIPSperre.Name = "edtIPSperre";
            // 
            // groupBoxExtForm
            // 
            this.groupBoxExtForm.Controls.Add(this.chkAttachAsPdf);
            this.groupBoxExtForm.Controls.Add(this.edtFormID);
            this.groupBoxExtForm.Controls.Add(this.labelFormID);
            this.groupBoxExtForm.Controls.Add(this.chkCSV);
            this.groupBoxExtForm.Controls.Add(this.chkUseLabelInMail);
            this.groupBoxExtForm.Controls.Add(this.cboEncoding);
            this.groupBoxExtForm.Controls.Add(this.labelFormEncoding);
            this.groupBoxExtForm.Controls.Add(this.chkEmptyFields);
            this.groupBoxExtForm.Controls.Add(this.chkIP);
            this.groupBoxExtForm.Controls.Add(this.chkMailFelder);
            resources.ApplyResources(this.groupBoxExtForm, "groupBoxExtForm");
            this.groupBoxExtForm.Name = "groupBoxExtForm";
            this.groupBoxExtForm.TabStop = false;
            // 
            // chkAttachAsPdf
            // 
            resources.ApplyResources(this.chkAttachAsPdf, "chkAttachAsPdf");
            this.chkAttachAsPdf.Name = "chkAttachAsPdf";
            this.chkAttachAsPdf.UseVisualStyleBackColor = true;
            // 
            // edtFormID
            // 
            resources.ApplyResources(this.edtFormID, "edtFormID");
            this.edtFormID.Name = "edtFormID";
            // 
            // labelFormID
            // 
            resources.ApplyResources(this.labelFormID, "labelFormID");
            this.labelFormID.Name = "labelFormID";
            // 
            // chkCSV
            // 
            resources.ApplyResources(this.chkCSV, "chkCSV");
            this.chkCSV.Name = "chkCSV";
            this.chkCSV.UseVisualStyleBackColor = true;
            // 
            // chkUseLabelInMail
            // 
            resources.ApplyResources(this.chkUseLabelInMail, "chkUseLabelInMail");
            this.chkUseLabelInMail.Name = "chkUseLabelInMail";
            this.chkUseLabelInMail.UseVisualStyleBackColor = true;
            // 
            // cboEncoding
            // 
            this.cboEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEncoding.FormattingEnabled = true;
            this.cboEncoding.Items.AddRange(new object[] {
            resources.GetString("cboEncoding.Items"),
            resources.GetString("cboEncoding.Items1")});
            resources.ApplyResources(this.cboEncoding, "cboEncoding");
            this.cboEncoding.Name = "cboEncoding";
            // 
            // labelFormEncoding
            // 
            resources.ApplyResources(this.labelFormEncoding, "labelFormEncoding");
            this.labelFormEncoding.Name = "labelFormEncoding";
            // 
            // chkEmptyFields
            // 
            resources.ApplyResources(this.chkEmptyFields, "chkEmptyFields");
            this.chkEmptyFields.Name = "chkEmptyFields";
            this.chkEmptyFields.UseVisualStyleBackColor = true;
            // 
            // chkIP
            // 
            resources.ApplyResources(this.chkIP, "chkIP");
            this.chkIP.Name = "chkIP";
            this.chkIP.UseVisualStyleBackColor = true;
            // 
            // chkMailFelder
            // 
            resources.ApplyResources(this.chkMailFelder, "chkMailFelder");
            this.chkMailFelder.Name = "chkMailFelder";
            this.chkMailFelder.UseVisualStyleBackColor = true;
            // 
            // tabPageTemplateStandard
            // 
            this.tabPageTemplateStandard.Controls.Add(this.memoStandard);
            this.tabPageTemplateStandard.Controls.Add(this.labelHintTemplate);
            this.tabPageTemplateStandard.Controls.Add(this.buttonResetStandard);
            resources.ApplyResources(this.tabPageTemplateStandard, "tabPageTemplateStandard");
            this.tabPageTemplateStandard.Name = "tabPageTemplateStandard";
            this.tabPageTemplateStandard.UseVisualStyleBackColor = true;
            // 
            // memoStandard
            // 
            resources.ApplyResources(this.memoStandard, "memoStandard");
            this.memoStandard.Name = "memoStandard";
            // 
            // labelHintTemplate
            // 
            resources.ApplyResources(this.labelHintTemplate, "labelHintTemplate");
            this.labelHintTemplate.Name = "labelHintTemplate";
            // 
            // buttonResetStandard
            // 
            resources.ApplyResources(this.buttonResetStandard, "buttonResetStandard");
            this.buttonResetStandard.Name = "buttonResetStandard";
            this.buttonResetStandard.UseVisualStyleBackColor = true;
            this.buttonResetStandard.Click += new System.EventHandler(this.buttonResetStandard_Click);
            // 
            // tabPageBootstrap
            // 
            this.tabPageBootstrap.Controls.Add(this.memoBootstrap);
            this.tabPageBootstrap.Controls.Add(this.labelHintBootstrap);
            this.tabPageBootstrap.Controls.Add(this.buttonResetBootstrap);
            resources.ApplyResources(this.tabPageBootstrap, "tabPageBootstrap");
            this.tabPageBootstrap.Name = "tabPageBootstrap";
            this.tabPageBootstrap.UseVisualStyleBackColor = true;
            // 
            // memoBootstrap
            // 
            resources.ApplyResources(this.memoBootstrap, "memoBootstrap");
            this.memoBootstrap.Name = "memoBootstrap";
            // 
            // labelHintBootstrap
            // 
            resources.ApplyResources(this.labelHintBootstrap, "labelHintBootstrap");
            this.labelHintBootstrap.Name = "labelHintBootstrap";
            // 
            // buttonResetBootstrap
            // 
            resources.ApplyResources(this.buttonResetBootstrap, "buttonResetBootstrap");
            this.buttonResetBootstrap.Name = "buttonResetBootstrap";
            this.buttonResetBootstrap.UseVisualStyleBackColor = true;
            this.buttonResetBootstrap.Click += new System.EventHandler(this.buttonResetBootstrap_Click);
            // 
            // tabPageW3CSS
            // 
            this.tabPageW3CSS.Controls.Add(this.memoW3CSS);
            this.tabPageW3CSS.Controls.Add(this.label1);
            this.tabPageW3CSS.Controls.Add(this.buttonResetW3CSS);
            resources.ApplyResources(this.tabPageW3CSS, "tabPageW3CSS");
            this.tabPageW3CSS.Name = "tabPageW3CSS";
            this.tabPageW3CSS.UseVisualStyleBackColor = true;
            // 
            // memoW3CSS
            // 
            resources.ApplyResources(this.memoW3CSS, "memoW3CSS");
            this.memoW3CSS.Name = "memoW3CSS";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // buttonResetW3CSS
            // 
            resources.ApplyResources(this.buttonResetW3CSS, "buttonResetW3CSS");
            this.buttonResetW3CSS.Name = "buttonResetW3CSS";
            this.buttonResetW3CSS.UseVisualStyleBackColor = true;
            this.buttonResetW3CSS.Click += new System.EventHandler(this.buttonResetW3CSS_Click);
            // 
            // tabExternalLinks
            // 
            this.tabExternalLinks.Controls.Add(this.buttonSaveStandard);
            this.tabExternalLinks.Controls.Add(this.groupBox1);
            this.tabExternalLinks.Controls.Add(this.buttonOpenScripts);
            this.tabExternalLinks.Controls.Add(this.labelHint);
            this.tabExternalLinks.Controls.Add(this.groupBoxJquery);
            this.tabExternalLinks.Controls.Add(this.grpW3CSS);
            this.tabExternalLinks.Controls.Add(this.grpBootstrap);
            resources.ApplyResources(this.tabExternalLinks, "tabExternalLinks");
            this.tabExternalLinks.Name = "tabExternalLinks";
            this.tabExternalLinks.UseVisualStyleBackColor = true;
            // 
            // buttonSaveStandard
            // 
            resources.ApplyResources(this.buttonSaveStandard, "buttonSaveStandard");
            this.buttonSaveStandard.Name = "buttonSaveStandard";
            this.buttonSaveStandard.UseVisualStyleBackColor = true;
            this.buttonSaveStandard.Click += new System.EventHandler(this.buttonSaveStandard_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboJQueryUICss);
            this.groupBox1.Controls.Add(this.cboJQueryUI);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cboJQueryUICss
            // 
            this.cboJQueryUICss.FormattingEnabled = true;
            this.cboJQueryUICss.Items.AddRange(new object[] {
            resources.GetString("cboJQueryUICss.Items"),
            resources.GetString("cboJQueryUICss.Items1")});
            resources.ApplyResources(this.cboJQueryUICss, "cboJQueryUICss");
            this.cboJQueryUICss.Name = "cboJQueryUICss";
            // 
            // cboJQueryUI
            // 
            this.cboJQueryUI.FormattingEnabled = true;
            this.cboJQueryUI.Items.AddRange(new object[] {
            resources.GetString("cboJQueryUI.Items"),
            resources.GetString("cboJQueryUI.Items1")});
            resources.ApplyResources(this.cboJQueryUI, "cboJQueryUI");
            this.cboJQueryUI.Name = "cboJQueryUI";
            // 
            // buttonOpenScripts
            // 
            resources.ApplyResources(this.buttonOpenScripts, "buttonOpenScripts");
            this.buttonOpenScripts.Name = "buttonOpenScripts";
            this.buttonOpenScripts.UseVisualStyleBackColor = true;
            this.buttonOpenScripts.Click += new System.EventHandler(this.buttonOpenScripts_Click);
            // 
            // labelHint
            // 
            resources.ApplyResources(this.labelHint, "labelHint");
            this.labelHint.Name = "labelHint";
            // 
            // groupBoxJquery
            // 
            this.groupBoxJquery.Controls.Add(this.cboJQuery);
            resources.ApplyResources(this.groupBoxJquery, "groupBoxJquery");
            this.groupBoxJquery.Name = "groupBoxJquery";
            this.groupBoxJquery.TabStop = false;
            // 
            // cboJQuery
            // 
            this.cboJQuery.FormattingEnabled = true;
            this.cboJQuery.Items.AddRange(new object[] {
            resources.GetString("cboJQuery.Items"),
            resources.GetString("cboJQuery.Items1")});
            resources.ApplyResources(this.cboJQuery, "cboJQuery");
            this.cboJQuery.Name = "cboJQuery";
            // 
            // grpW3CSS
            // 
            this.grpW3CSS.Controls.Add(this.cboW3CSS);
            resources.ApplyResources(this.grpW3CSS, "grpW3CSS");
            this.grpW3CSS.Name = "grpW3CSS";
            this.grpW3CSS.TabStop = false;
            // 
            // cboW3CSS
            // 
            this.cboW3CSS.FormattingEnabled = true;
            this.cboW3CSS.Items.AddRange(new object[] {
            resources.GetString("cboW3CSS.Items"),
            resources.GetString("cboW3CSS.Items1")});
            resources.ApplyResources(this.cboW3CSS, "cboW3CSS");
            this.cboW3CSS.Name = "cboW3CSS";
            // 
            // grpBootstrap
            // 
            this.grpBootstrap.Controls.Add(this.label4);
            this.grpBootstrap.Controls.Add(this.label3);
            this.grpBootstrap.Controls.Add(this.label2);
            this.grpBootstrap.Controls.Add(this.cboBootstrap);
            resources.ApplyResources(this.grpBootstrap, "grpBootstrap");
            this.grpBootstrap.Name = "grpBootstrap";
            this.grpBootstrap.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cboBootstrap
            // 
            this.cboBootstrap.FormattingEnabled = true;
            this.cboBootstrap.Items.AddRange(new object[] {
            resources.GetString("cboBootstrap.Items"),
            resources.GetString("cboBootstrap.Items1")});
            resources.ApplyResources(this.cboBootstrap, "cboBootstrap");
            this.cboBootstrap.Name = "cboBootstrap";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupFoot);
            this.tabPage1.Controls.Add(this.groupHead);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupFoot
            // 
            resources.ApplyResources(this.groupFoot, "groupFoot");
            this.groupFoot.Controls.Add(this.edtFootArea);
            this.groupFoot.Name = "groupFoot";
            this.groupFoot.TabStop = false;
            // 
            // edtFootArea
            // 
            resources.ApplyResources(this.edtFootArea, "edtFootArea");
            this.edtFootArea.Name = "edtFootArea";
            // 
            // groupHead
            // 
            resources.ApplyResources(this.groupHead, "groupHead");
            this.groupHead.Controls.Add(this.edtHeadArea);
            this.groupHead.Name = "groupHead";
            this.groupHead.TabStop = false;
            // 
            // edtHeadArea
            // 
            resources.ApplyResources(this.edtHeadArea, "edtHeadArea");
            this.edtHeadArea.Name = "edtHeadArea";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // ExtendedSettingsDialog
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.tabControl);
            this.Name = "ExtendedSettingsDialog";
            this.tabControl.ResumeLayout(false);
            this.tabPageFormSettings.ResumeLayout(false);
            this.groupBoxErrorPages.ResumeLayout(false);
            this.groupBoxErrorPages.PerformLayout();
            this.groupBoxExtForm.ResumeLayout(false);
            this.groupBoxExtForm.PerformLayout();
            this.tabPageTemplateStandard.ResumeLayout(false);
            this.tabPageBootstrap.ResumeLayout(false);
            this.tabPageW3CSS.ResumeLayout(false);
            this.tabExternalLinks.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBoxJquery.ResumeLayout(false);
            this.grpW3CSS.ResumeLayout(false);
            this.grpBootstrap.ResumeLayout(false);
            this.grpBootstrap.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.groupFoot.ResumeLayout(false);
            this.groupHead.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageFormSettings;
        private System.Windows.Forms.GroupBox groupBoxErrorPages;
        private System.Windows.Forms.Label labelCaptcha;
        private System.Windows.Forms.Label labelFileUpload;
        private System.Windows.Forms.Label labelIPLock;
        private System.Windows.Forms.Label labelLeaveEmptyMessage;
        private LanleBex.Web.UrlTextBox edtCaptcha;
        private LanleBex.Web.UrlTextBox edtDateiUpload;
        private LanleBex.Web.UrlTextBox edtIPSperre;
        private System.Windows.Forms.GroupBox groupBoxExtForm;
        private System.Windows.Forms.ComboBox cboEncoding;
        private System.Windows.Forms.Label labelFormEncoding;
        private System.Windows.Forms.CheckBox chkEmptyFields;
        private System.Windows.Forms.CheckBox chkIP;
        private System.Windows.Forms.CheckBox chkMailFelder;
        private System.Windows.Forms.TabPage tabPageTemplateStandard;
        private System.Windows.Forms.TabPage tabPageBootstrap;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Label labelHintTemplate;
        private System.Windows.Forms.Button buttonResetStandard;
        private System.Windows.Forms.Label labelHintBootstrap;
        private System.Windows.Forms.Button buttonResetBootstrap;
        private System.Windows.Forms.TabPage tabPageW3CSS;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonResetW3CSS;
        private System.Windows.Forms.CheckBox chkUseLabelInMail;
        private System.Windows.Forms.CheckBox chkCSV;
        private System.Windows.Forms.TextBox edtFormID;
        private System.Windows.Forms.Label labelFormID;
        private System.Windows.Forms.TabPage tabExternalLinks;
        private System.Windows.Forms.Button buttonOpenScripts;
        private System.Windows.Forms.Label labelHint;
        private System.Windows.Forms.GroupBox groupBoxJquery;
        private System.Windows.Forms.GroupBox grpW3CSS;
        private System.Windows.Forms.GroupBox grpBootstrap;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cboJQueryUI;
        private System.Windows.Forms.ComboBox cboJQuery;
        private System.Windows.Forms.ComboBox cboW3CSS;
        private System.Windows.Forms.ComboBox cboBootstrap;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonSaveStandard;
        private System.Windows.Forms.ComboBox cboJQueryUICss;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupFoot;
        private System.Windows.Forms.GroupBox groupHead;
        private LandaBex.Web.HtmlSourceEditor memoStandard;
        private LandaBex.Web.HtmlSourceEditor memoBootstrap;
        private LandaBex.Web.HtmlSourceEditor memoW3CSS;
        private LandaBex.Web.HtmlSourceEditor edtFootArea;
        private LandaBex.Web.HtmlSourceEditor edtHeadArea;
        private System.Windows.Forms.CheckBox chkAttachAsPdf;
    }
}
