/*
 * Shows the project's mail, HTML, form-mailer and spam-protection settings, with each editable
 * control bound two-way to the shared data model so that every change reaches the model at once.
 * The panel registers as a project listener. A finished upload refills the form-mailer list, and
 * loading a project re-reads the sender checkbox from the model. Registration state and the
 * IsStore flag switch some inputs, labels and help texts. The sender option is refused when the
 * form has no field named email.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using LanleBex.Dialogs;
using CalroTro;
using FormMakerLogic;
using FormMakerLogic.Model;

namespace CommonFormMakerControls.MainFormPanels
{
    public partial class SettingsPanel : BaseFormPanel
    {
        public SettingsPanel() : base()
        {
            InitializeComponent();

            // Gives the list a valid selection before InitializeBindings attaches SelectedIndex to
            // the model.
            this.cboTabAusrichtung.SelectedIndex = 0; // nachfolgend wird noch indirekt die Vorgabe gesetzt

            InitializeBindings();
            ProjectLogic.Instance.Listeners.Add(this);

            buttonDownloadFormmailer.Text = Properties.Resources.SettingsPanel_DownloadFormmailer;
            // The form-mailer list is filled only at run time, not while the designer hosts the
            // panel.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                UpdateFormmailers();
            }
        }

        /// <summary>
        /// Freischaltungsroutine
        /// </summary>
        /// <param name="isRegistered"></param>
        public void SetRegistered(bool isRegistered)
        {
            // When not registered, the thank-you URL and form-mailer inputs are disabled and both
            // notice labels are shown; registering reverses all four.
            edtDanke.textBox.Enabled    = isRegistered;
            cboFormMailer.combo.Enabled = isRegistered;
            labelNag1.Visible = !isRegistered;
            labelNag2.Visible = !isRegistered;
        }

        public override void UpdateStore()
        {
            // IsStore also chooses the help text in buttonHelpFormmailer_Click.
            buttonDownloadFormmailer.Visible = !this.IsStore;
        }

        private void UpdateFormmailers()
        {
            List<String> list = FormmailerLogic.Get();
            // Clearing first lets repeated calls, such as one after each upload, replace the
            // entries instead of appending to them.
            cboFormMailer.combo.Items.Clear();
            foreach (String s in list)
                cboFormMailer.combo.Items.Add(s);
        }

        #region ILogicListener Members

        public override void Update(ProjectLogic.NotificationType type, object obj)
        {
            // The base handler runs first, and then the two notifications this panel reacts to.
            base.Update(type, obj);
            if (type == ProjectLogic.NotificationType.UploadFinished)
                UpdateFormmailers();
            // Assigning Checked raises chkAbsender_CheckStateChanged when the value changes, so a
            // loaded project without an email field gets the box unticked again.
            if (type == ProjectLogic.NotificationType.LoadProject)
                chkAbsender.Checked = ProjectLogic.Instance.Model.ChkAbsender;
        }

        #endregion

        public override void InitializeBindings()
        {
            DataModel data = ProjectLogic.Instance.Model;
            // Every binding uses OnPropertyChanged, so the model is updated on each keystroke or
            // toggle rather than when focus leaves the control.
            edtEMail.DataBindings.Add("Text", data, "EdtEMail", true, DataSourceUpdateMode.OnPropertyChanged);
            edtEMail1.DataBindings.Add("Text", data, "EdtEMail1", true, DataSourceUpdateMode.OnPropertyChanged);
            edtEMail2.DataBindings.Add("Text", data, "EdtEMail2", true, DataSourceUpdateMode.OnPropertyChanged);
            cboMailFormat.DataBindings.Add("Text", data, "CboMailFormat", true, DataSourceUpdateMode.OnPropertyChanged);
            cbCryptAddr.DataBindings.Add("Checked", data, "CbCryptAddr", true, DataSourceUpdateMode.OnPropertyChanged);
            chkAbsender.DataBindings.Add("Checked", data, "ChkAbsender", true, DataSourceUpdateMode.OnPropertyChanged);
            edtTitel.DataBindings.Add("Text", data, "EdtTitel", true, DataSourceUpdateMode.OnPropertyChanged);
            edtDanke.textBox.DataBindings.Add("Text", data, "EdtDanke", true, DataSourceUpdateMode.OnPropertyChanged);
            edtTabWidth.DataBindings.Add("Text", data, "EdtTabWidth", true, DataSourceUpdateMode.OnPropertyChanged);
            // Alignment is bound by index, so the model holds a position in the three-item list,
            // not the shown text.
            cboTabAusrichtung.DataBindings.Add("SelectedIndex", data, "CboTabAusrichtung", true, DataSourceUpdateMode.OnPropertyChanged);
            // The custom combo and text box wrappers expose inner controls, and those inner
            // controls carry the bindings.
            cboTarget.combo.DataBindings.Add("Text", data, "CboTarget", true, DataSourceUpdateMode.OnPropertyChanged);
            cboFormMailer.combo.DataBindings.Add("Text", data, "CboFormMailer", true, DataSourceUpdateMode.OnPropertyChanged);
            chkCaptcha.DataBindings.Add("Checked", data, "ChkCaptcha", true, DataSourceUpdateMode.OnPropertyChanged);
            edtCaptchaText.DataBindings.Add("Text", data, "EdtCaptchaText1", true, DataSourceUpdateMode.OnPropertyChanged);
            edtBetreff.DataBindings.Add("Text", data, "EdtBetreff", true, DataSourceUpdateMode.OnPropertyChanged);
            edtCaptchaErrorMsg.DataBindings.Add("Text", data, "EdtCaptchaErrorMsg", true, DataSourceUpdateMode.OnPropertyChanged);
            chkHiddenField.DataBindings.Add("Checked", data, "HiddenField", true, DataSourceUpdateMode.OnPropertyChanged);
            chkCaptchaAjax.DataBindings.Add("Checked", data, "CaptchaAjax", true, DataSourceUpdateMode.OnPropertyChanged);
            // Sets the initial enabled state from the bound checkbox; from then on,
            // chkCaptchaAjax_CheckedChanged keeps the two in step.
            edtCaptchaErrorMsg.Enabled = chkCaptchaAjax.Checked;
        }

        private void buttonHelpFormmailer_Click(object sender, EventArgs e)
        {
            TinyHelpWindow window = new TinyHelpWindow();
            window.Title = Properties.Resources.SettingsPanel_FormmailerHelp;
            if (IsStore)
            {
                window.Content = Properties.Resources.SettingsPanel_FormmailerHelpContent_Store;
            }
            else
            {
                window.Content = Properties.Resources.SettingsPanel_FormmailerHelpContent;
            }
            window.ShowDialog();
        }

        private void chkAbsender_CheckStateChanged(object sender, EventArgs e)
        {
            // Example: ticking the box with no field named email shows the notice and unticks it.
            // The reset re-enters this handler, which stops because Checked is then false.
            // Unticking never runs the check.
            bool hasmail = ModelHelper.HasFieldWithName("email");
            if (chkAbsender.Checked && !hasmail)
            {
                MessageBox.Show(Properties.Resources.MessageNoMailField, CommonRes.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                chkAbsender.Checked = false;
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TinyHelpWindow window = new TinyHelpWindow();
            window.Title = Properties.Resources.SettingsPanel_HiddenField;
            window.Content = Properties.Resources.SettingsPanel_HiddenFieldDesc;
            window.ShowDialog();
        }

        private void chkCaptchaAjax_CheckedChanged(object sender, EventArgs e)
        {
            // The captcha error message can be edited only while the Ajax captcha option is
            // ticked.
            edtCaptchaErrorMsg.Enabled = chkCaptchaAjax.Checked;
        }
    }
}
