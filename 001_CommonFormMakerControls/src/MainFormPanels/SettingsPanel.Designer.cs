namespace CommonFormMakerControls.MainFormPanels
{
    partial class SettingsPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommonFormMakerControls.MainFormPanels.SettingsPanel));
            this.groupBoxEmail = new System.Windows.Forms.GroupBox();
            this.labelSubject = new System.Windows.Forms.Label();
            this.edtBetreff = new System.Windows.Forms.TextBox();
            this.labelFormatHint = new System.Windows.Forms.Label();
            this.cboMailFormat = new System.Windows.Forms.ComboBox();
            this.labelEmailFormat = new System.Windows.Forms.Label();
            this.chkAbsender = new System.Windows.Forms.CheckBox();
            this.cbCryptAddr = new System.Windows.Forms.CheckBox();
            this.buttonSettings = new System.Windows.Forms.Button();
            this.edtEMail2 = new System.Windows.Forms.TextBox();
            this.edtEMail1 = new System.Windows.Forms.TextBox();
            this.edtEMail = new System.Windows.Forms.TextBox();
            this.labelRec3 = new System.Windows.Forms.Label();
            this.labelRec2 = new System.Windows.Forms.Label();
            this.labelRec1 = new System.Windows.Forms.Label();
            this.groupBoxHtml = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelNag1 = new System.Windows.Forms.Label();
            this.labelTarget = new System.Windows.Forms.Label();
            this.labelTableAlign = new System.Windows.Forms.Label();
            this.labelTableWidth = new System.Windows.Forms.Label();
            this.labelThankYouPage = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.cboTarget = new LanleBex.Web.TargetComboBox();
            this.cboTabAusrichtung = new System.Windows.Forms.ComboBox();
            this.edtTabWidth = new System.Windows.Forms.TextBox();
            this.edtDanke = new LanleBex.Web.UrlTextBox();
            this.edtTitel = new System.Windows.Forms.TextBox();
            this.groupBoxFormmailer = new System.Windows.Forms.GroupBox();
            this.buttonHelpFormmailer = new System.Windows.Forms.Button();
            this.labelNag2 = new System.Windows.Forms.Label();
            this.labelLinkFormmail = new System.Windows.Forms.Label();
            this.buttonDownloadFormmailer = new LanleBex.Web.LinkButton();
            this.cboFormMailer = new LanleBex.Web.UrlComboBox();
            this.groupBoxSpamProtection = new System.Windows.Forms.GroupBox();
            this.chkCaptchaAjax = new System.Windows.Forms.CheckBox();
            this.labelErrorMessage = new System.Windows.Forms.Label();
            this.edtCaptchaErrorMsg = new System.Windows.Forms.TextBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.chkHiddenField = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.edtCaptchaText = new System.Windows.Forms.TextBox();
            this.chkCaptcha = new System.Windows.Forms.CheckBox();
            this.groupBoxEmail.SuspendLayout();
            this.groupBoxHtml.SuspendLayout();
            this.groupBoxFormmailer.SuspendLayout();
            this.groupBoxSpamProtection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxEmail
            // 
            this.groupBoxEmail.Controls.Add(this.labelSubject);
            this.groupBoxEmail.Controls.Add(this.edtBetreff);
            this.groupBoxEmail.Controls.Add(this.labelFormatHint);
            this.groupBoxEmail.Controls.Add(this.cboMailFormat);
            this.groupBoxEmail.Controls.Add(this.labelEmailFormat);
            this.groupBoxEmail.Controls.Add(this.chkAbsender);
            this.groupBoxEmail.Controls.Add(this.cbCryptAddr);
            this.groupBoxEmail.Controls.Add(this.buttonSettings);
            this.groupBoxEmail.Controls.Add(this.edtEMail2);
            this.groupBoxEmail.Controls.Add(this.edtEMail1);
            this.groupBoxEmail.Controls.Add(this.edtEMail);
            this.groupBoxEmail.Controls.Add(this.labelRec3);
            this.groupBoxEmail.Controls.Add(this.labelRec2);
            this.groupBoxEmail.Controls.Add(this.labelRec1);
            resources.ApplyResources(this.groupBoxEmail, "groupBoxEmail");
            this.groupBoxEmail.Name = "groupBoxEmail";
            this.groupBoxEmail.TabStop = false;
            // 
            // labelSubject
            // 
            resources.ApplyResources(this.labelSubject, "labelSubject");
            this.labelSubject.Name = "labelSubject";
            // 
            // edtBetreff
            // 
            resources.ApplyResources(this.edtBetreff, "edtBetreff");
            this.edtBetreff.Name = "edtBetreff";
            // 
            // labelFormatHint
            // 
            resources.ApplyResources(this.labelFormatHint, "labelFormatHint");
            this.labelFormatHint.Name = "labelFormatHint";
            // 
            // cboMailFormat
            // 
            this.cboMailFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMailFormat.FormattingEnabled = true;
            this.cboMailFormat.Items.AddRange(new object[] {
            resources.GetString("cboMailFormat.Items"),
            resources.GetString("cboMailFormat.Items1")});
            resources.ApplyResources(this.cboMailFormat, "cboMailFormat");
            this.cboMailFormat.Name = "cboMailFormat";
            // 
            // labelEmailFormat
            // 
            resources.ApplyResources(this.labelEmailFormat, "labelEmailFormat");
            this.labelEmailFormat.Name = "labelEmailFormat";
            // 
            // chkAbsender
            // 
            resources.ApplyResources(this.chkAbsender, "chkAbsender");
            this.chkAbsender.Name = "chkAbsender";
            this.chkAbsender.UseVisualStyleBackColor = true;
            this.chkAbsender.CheckStateChanged += new System.EventHandler(this.chkAbsender_CheckStateChanged);
            // 
            // cbCryptAddr
            // 
            resources.ApplyResources(this.cbCryptAddr, "cbCryptAddr");
            this.cbCryptAddr.Name = "cbCryptAddr";
            this.cbCryptAddr.UseVisualStyleBackColor = true;
            // 
            // buttonSettings
            // 
            resources.ApplyResources(this.buttonSettings, "buttonSettings");
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.UseVisualStyleBackColor = true;
            // 
            // edtEMail2
            // 
            resources.ApplyResources(this.edtEMail2, "edtEMail2");
            this.edtEMail2.Name = "edtEMail2";
            // 
            // edtEMail1
            // 
            resources.ApplyResources(this.edtEMail1, "edtEMail1");
            this.edtEMail1.Name = "edtEMail1";
            // 
            // edtEMail
            // 
            resources.ApplyResources(this.edtEMail, "edtEMail");
            this.edtEMail.Name = "edtEMail";
            // 
            // labelRec3
            // 
            resources.ApplyResources(this.labelRec3, "labelRec3");
            this.labelRec3.Name = "labelRec3";
            // 
            // labelRec2
            // 
            resources.ApplyResources(this.labelRec2, "labelRec2");
            this.labelRec2.Name = "labelRec2";
            // 
            // labelRec1
            // 
            resources.ApplyResources(this.labelRec1, "labelRec1");
            this.labelRec1.Name = "labelRec1";
            // 
            // groupBoxHtml
            // 
            this.groupBoxHtml.Controls.Add(this.label1);
            this.groupBoxHtml.Controls.Add(this.labelNag1);
            this.groupBoxHtml.Controls.Add(this.labelTarget);
            this.groupBoxHtml.Controls.Add(this.labelTableAlign);
            this.groupBoxHtml.Controls.Add(this.labelTableWidth);
            this.groupBoxHtml.Controls.Add(this.labelThankYouPage);
            this.groupBoxHtml.Controls.Add(this.labelTitle);
            this.groupBoxHtml.Controls.Add(this.cboTarget);
            this.groupBoxHtml.Controls.Add(this.cboTabAusrichtung);
            this.groupBoxHtml.Controls.Add(this.edtTabWidth);
            this.groupBoxHtml.Controls.Add(this.edtDanke);
            this.groupBoxHtml.Controls.Add(this.edtTitel);
            resources.ApplyResources(this.groupBoxHtml, "groupBoxHtml");
            this.groupBoxHtml.Name = "groupBoxHtml";
            this.groupBoxHtml.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // labelNag1
            // 
            resources.ApplyResources(this.labelNag1, "labelNag1");
            this.labelNag1.Name = "labelNag1";
            // 
            // labelTarget
            // 
            resources.ApplyResources(this.labelTarget, "labelTarget");
            this.labelTarget.Name = "labelTarget";
            // 
            // labelTableAlign
            // 
            resources.ApplyResources(this.labelTableAlign, "labelTableAlign");
            this.labelTableAlign.Name = "labelTableAlign";
            // 
            // labelTableWidth
            // 
            resources.ApplyResources(this.labelTableWidth, "labelTableWidth");
            this.labelTableWidth.Name = "labelTableWidth";
            // 
            // labelThankYouPage
            // 
            resources.ApplyResources(this.labelThankYouPage, "labelThankYouPage");
            this.labelThankYouPage.Name = "labelThankYouPage";
            // 
            // labelTitle
            // 
            resources.ApplyResources(this.labelTitle, "labelTitle");
            this.labelTitle.Name = "labelTitle";
            // 
            // cboTarget
            // 
            resources.ApplyResources(this.cboTarget, "cboTarget");
            this.cboTarget.Name = "cboTarget";
            this.cboTarget.SelectedIndex = -1;
            // 
            // cboTabAusrichtung
            // 
            this.cboTabAusrichtung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTabAusrichtung.FormattingEnabled = true;
            this.cboTabAusrichtung.Items.AddRange(new object[] {
            resources.GetString("cboTabAusrichtung.Items"),
            resources.GetString("cboTabAusrichtung.Items1"),
            resources.GetString("cboTabAusrichtung.Items2")});
            resources.ApplyResources(this.cboTabAusrichtung, "cboTabAusrichtung");
            this.cboTabAusrichtung.Name = "cboTabAusrichtung";
            // 
            // edtTabWidth
            // 
            resources.ApplyResources(this.edtTabWidth, "edtTabWidth");
            this.edtTabWidth.Name = "edtTabWidth";
            // 
            // edtDanke
            // 
            resources.ApplyResources(this.edtDanke, "edtDanke");
            this.edtDanke.MaxLength = 32767;
            this.edtDanke.Name = "edtDanke";
            // 
            // edtTitel
            // 
            resources.ApplyResources(this.edtTitel, "edtTitel");
            this.edtTitel.Name = "edtTitel";
            // 
            // groupBoxFormmailer
            // 
            this.groupBoxFormmailer.Controls.Add(this.buttonHelpFormmailer);
            this.groupBoxFormmailer.Controls.Add(this.labelNag2);
            this.groupBoxFormmailer.Controls.Add(this.labelLinkFormmail);
            this.groupBoxFormmailer.Controls.Add(this.buttonDownloadFormmailer);
            this.groupBoxFormmailer.Controls.Add(this.cboFormMailer);
            resources.ApplyResources(this.groupBoxFormmailer, "groupBoxFormmailer");
            this.groupBoxFormmailer.Name = "groupBoxFormmailer";
            this.groupBoxFormmailer.TabStop = false;
            // 
            // buttonHelpFormmailer
            // 
            resources.ApplyResources(this.buttonHelpFormmailer, "buttonHelpFormmailer");
            this.buttonHelpFormmailer.Name = "buttonHelpFormmailer";
            this.buttonHelpFormmailer.UseVisualStyleBackColor = true;
            this.buttonHelpFormmailer.Click += new System.EventHandler(this.buttonHelpFormmailer_Click);
            // 
            // labelNag2
            // 
            resources.ApplyResources(this.labelNag2, "labelNag2");
            this.labelNag2.Name = "labelNag2";
            // 
            // labelLinkFormmail
            // 
            resources.ApplyResources(this.labelLinkFormmail, "labelLinkFormmail");
            this.labelLinkFormmail.Name = "labelLinkFormmail";
            // 
            // buttonDownloadFormmailer
            // 
            this.buttonDownloadFormmailer.ButtonEnable = true;
            resources.ApplyResources(this.buttonDownloadFormmailer, "buttonDownloadFormmailer");
            this.buttonDownloadFormmailer.Name = "buttonDownloadFormmailer";
            this.buttonDownloadFormmailer.Url = "http://secure.example";
            // 
            // cboFormMailer
            // 
            this.cboFormMailer.AddHttp = true;
            this.cboFormMailer.LinkAddition = "";
            resources.ApplyResources(this.cboFormMailer, "cboFormMailer");
            this.cboFormMailer.Name = "cboFormMailer";
            this.cboFormMailer.SelectedIndex = -1;
            // 
            // groupBoxSpamProtection
            // 
            this.groupBoxSpamProtection.Controls.Add(this.chkCaptchaAjax);
            this.groupBoxSpamProtection.Controls.Add(this.labelErrorMessage);
            this.groupBoxSpamProtection.Controls.Add(this.edtCaptchaErrorMsg);
            this.groupBoxSpamProtection.Controls.Add(this.linkLabel1);
            this.groupBoxSpamProtection.Controls.Add(this.chkHiddenField);
            this.groupBoxSpamProtection.Controls.Add(this.label4);
            this.groupBoxSpamProtection.Controls.Add(this.pictureBox1);
            this.groupBoxSpamProtection.Controls.Add(this.edtCaptchaText);
            this.groupBoxSpamProtection.Controls.Add(this.chkCaptcha);
            resources.ApplyResources(this.groupBoxSpamProtection, "groupBoxSpamProtection");
            this.groupBoxSpamProtection.Name = "groupBoxSpamProtection";
            this.groupBoxSpamProtection.TabStop = false;
            // 
            // chkCaptchaAjax
            // 
            resources.ApplyResources(this.chkCaptchaAjax, "chkCaptchaAjax");
            this.chkCaptchaAjax.Name = "chkCaptchaAjax";
            this.chkCaptchaAjax.UseVisualStyleBackColor = true;
            this.chkCaptchaAjax.CheckedChanged += new System.EventHandler(this.chkCaptchaAjax_CheckedChanged);
            // 
            // labelErrorMessage
            // 
            resources.ApplyResources(this.labelErrorMessage, "labelErrorMessage");
            this.labelErrorMessage.Name = "labelErrorMessage";
            // 
            // edtCaptchaErrorMsg
            // 
            resources.ApplyResources(this.edtCaptchaErrorMsg, "edtCaptchaErrorMsg");
            this.edtCaptchaErrorMsg.Name = "edtCaptchaErrorMsg";
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // chkHiddenField
            // 
            resources.ApplyResources(this.chkHiddenField, "chkHiddenField");
            this.chkHiddenField.Name = "chkHiddenField";
            this.chkHiddenField.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // edtCaptchaText
            // 
            resources.ApplyResources(this.edtCaptchaText, "edtCaptchaText");
            this.edtCaptchaText.Name = "edtCaptchaText";
            // 
            // chkCaptcha
            // 
            resources.ApplyResources(this.chkCaptcha, "chkCaptcha");
            this.chkCaptcha.Name = "chkCaptcha";
            this.chkCaptcha.UseVisualStyleBackColor = true;
            // 
            // SettingsPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxSpamProtection);
            this.Controls.Add(this.groupBoxFormmailer);
            this.Controls.Add(this.groupBoxHtml);
            this.Controls.Add(this.groupBoxEmail);
            this.Name = "SettingsPanel";
            this.groupBoxEmail.ResumeLayout(false);
            this.groupBoxEmail.PerformLayout();
            this.groupBoxHtml.ResumeLayout(false);
            this.groupBoxHtml.PerformLayout();
            this.groupBoxFormmailer.ResumeLayout(false);
            this.groupBoxFormmailer.PerformLayout();
            this.groupBoxSpamProtection.ResumeLayout(false);
            this.groupBoxSpamProtection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxHtml;
        private System.Windows.Forms.GroupBox groupBoxFormmailer;
        private System.Windows.Forms.GroupBox groupBoxSpamProtection;
        private System.Windows.Forms.Label labelRec1;
        private System.Windows.Forms.Label labelFormatHint;
        private System.Windows.Forms.ComboBox cboMailFormat;
        private System.Windows.Forms.Label labelEmailFormat;
        private System.Windows.Forms.CheckBox chkAbsender;
        private System.Windows.Forms.CheckBox cbCryptAddr;
        private System.Windows.Forms.TextBox edtEMail2;
        private System.Windows.Forms.TextBox edtEMail1;
        private System.Windows.Forms.TextBox edtEMail;
        private System.Windows.Forms.Label labelRec3;
        private System.Windows.Forms.Label labelRec2;
        private System.Windows.Forms.TextBox edtTitel;
        private LanleBex.Web.TargetComboBox cboTarget;
        private System.Windows.Forms.ComboBox cboTabAusrichtung;
        private System.Windows.Forms.TextBox edtTabWidth;
        private LanleBex.Web.LinkButton buttonDownloadFormmailer;
        private System.Windows.Forms.TextBox edtCaptchaText;
        private System.Windows.Forms.CheckBox chkCaptcha;
        private System.Windows.Forms.Label labelTarget;
        private System.Windows.Forms.Label labelTableAlign;
        private System.Windows.Forms.Label labelTableWidth;
        private System.Windows.Forms.Label labelThankYouPage;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelLinkFormmail;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonHelpFormmailer;
        public System.Windows.Forms.Button buttonSettings;
        private LanleBex.Web.UrlTextBox edtDanke;
        private LanleBex.Web.UrlComboBox cboFormMailer;
        private System.Windows.Forms.Label labelNag1;
        private System.Windows.Forms.Label labelNag2;
        private System.Windows.Forms.Label labelSubject;
        private System.Windows.Forms.TextBox edtBetreff;
        private System.Windows.Forms.CheckBox chkHiddenField;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelErrorMessage;
        private System.Windows.Forms.TextBox edtCaptchaErrorMsg;
        private System.Windows.Forms.CheckBox chkCaptchaAjax;
        protected System.Windows.Forms.GroupBox groupBoxEmail;
    }
}
