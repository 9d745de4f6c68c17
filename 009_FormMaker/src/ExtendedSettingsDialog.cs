/*
 * Edits the extended settings of the project model held by the ProjectLogic singleton: mail and
 * form options, error-page URLs, three HTML templates, head and foot code, and framework links.
 * The constructor first records each built-in default template, then ModelToForm loads the model
 * into the controls. Only the OK button calls FormToModel, so Cancel leaves the model unchanged. A
 * template equal to its default is stored as an empty string, and an empty stored template is
 * shown as the default, so the model keeps only templates the user has changed. The save-standard
 * button writes the link fields to AppSettings rather than to the model.
 */
using System;
using System.Windows.Forms;
using FormMakerLogic;
using CalroTro;
using System.Diagnostics;
using FormMaker.Properties;

namespace FormMaker
{
    public partial class ExtendedSettingsDialog : Form
    {
        /// <summary>
        /// Default template text as read back from its editor, compared in FormToModel to tell
        /// whether the user changed the template.
        /// </summary>
        private String standardDefault = "";
        private String standardBootstrap = "";
        private String standardW3CSS = "";

        public ExtendedSettingsDialog()
        {
            InitializeComponent();


            // Each default passes through its editor and is read back with GetContent, so the
            // baseline is in the same form as the editor text compared later. The editors are then
            // cleared before ModelToForm fills them.
            memoStandard.SetContent(ProjectLogic.Instance.GetStandardDefaultTemplate());
            memoBootstrap.SetContent(ProjectLogic.Instance.GetBootstrapDefaultTemplate());
            memoW3CSS.SetContent(ProjectLogic.Instance.GetW3CSSDefaultTemplate());
            
            // remember the default templates to check whether user has changed the values
            standardDefault = memoStandard.GetContent();
            standardBootstrap = memoBootstrap.GetContent();
            standardW3CSS = memoW3CSS.GetContent();
            memoStandard.SetContent("");
            memoBootstrap.SetContent("");
            memoW3CSS.SetContent("");

            

            ModelToForm();
        }

        private void ModelToForm()
        {
            var model = ProjectLogic.Instance.Model;
            chkMailFelder.Checked = model.Kopie_absender;
            chkIP.Checked = model.Ip_informationen;
            chkEmptyFields.Checked = model.Hide_empty_fields;
            
            edtIPSperre.Text = model.IPErrorPage;
            edtDateiUpload.Text = model.FileErrorPage;
            edtCaptcha.Text = model.CaptchaErrorPage;
            cboEncoding.Text = model.Encoding;
            chkUseLabelInMail.Checked = model.UseLabelInMail;
            chkCSV.Checked = model.Csv;
            edtFormID.Text = model.FormName;
            
            // An empty stored template stands for the default. For example, an empty HtmlTemplate
            // shows GetStandardDefaultTemplate() in the editor, and OK then stores "" again unless
            // the text was edited.
            if(model.HtmlTemplate == "")
            {
                memoStandard.SetContent(ProjectLogic.Instance.GetStandardDefaultTemplate());
            }
            else
            {
                memoStandard.SetContent(model.HtmlTemplate);
            }

            if (model.HtmlTemplateBootstrap == "")
            {
                memoBootstrap.SetContent(ProjectLogic.Instance.GetBootstrapDefaultTemplate());
            }
            else
            {
                memoBootstrap.SetContent(model.HtmlTemplateBootstrap);
            }

            if (model.W3cssData.HtmlTemplateW3Css == "")
            {
                memoW3CSS.SetContent(ProjectLogic.Instance.GetW3CSSDefaultTemplate());
            }
            else
            {
                memoW3CSS.SetContent(model.W3cssData.HtmlTemplateW3Css);
            }
            
            edtFootArea.SetContent(model.FootCode);
            edtHeadArea.SetContent(model.HeadCode);

            cboBootstrap.Text = model.LinkBootstrap;
            cboJQuery.Text = model.LinkJQuery;
            cboJQueryUI.Text = model.LinkJQueryUI;
            cboJQueryUICss.Text = model.LinkJQueryUICss;
            cboW3CSS.Text = model.LinkW3CSS;
            chkAttachAsPdf.Checked = model.AttachAsPdf;
           
        }

        private void FormToModel()
        {
            var model = ProjectLogic.Instance.Model;
            
            model.Kopie_absender = chkMailFelder.Checked;
            model.Ip_informationen = chkIP.Checked;
            model.Hide_empty_fields = chkEmptyFields.Checked;
            model.Encoding = cboEncoding.Text;

            model.IPErrorPage = edtIPSperre.Text;
            model.FileErrorPage = edtDateiUpload.Text;
            model.CaptchaErrorPage = edtCaptcha.Text;

            // Text matching the baseline is stored as "", so the project keeps following the
            // default. Any edit, even whitespace, stores the full text. Resetting to the default
            // and pressing OK stores "" again.
            if (standardDefault != memoStandard.GetContent())
            {
                model.HtmlTemplate = memoStandard.GetContent();
            }
            else
            {
                model.HtmlTemplate = "";
            }

            if (standardBootstrap != memoBootstrap.GetContent())
            {
                model.HtmlTemplateBootstrap = memoBootstrap.GetContent();
            }
            else
            {
                model.HtmlTemplateBootstrap = "";
            }

            if (standardW3CSS != memoW3CSS.GetContent())
            {
                model.W3cssData.HtmlTemplateW3Css = memoW3CSS.GetContent();
            }
            else
            {
                model.W3cssData.HtmlTemplateW3Css = "";
            }
            
            // Head and foot code are stored as they are, with no default comparison.
            model.FootCode = edtFootArea.GetContent();
            model.HeadCode = edtHeadArea.GetContent();
            
            model.UseLabelInMail = chkUseLabelInMail.Checked;
            model.Csv = chkCSV.Checked;
            model.FormName = edtFormID.Text;            

            model.LinkBootstrap = cboBootstrap.Text;
            model.LinkJQuery = cboJQuery.Text;
            model.LinkJQueryUI = cboJQueryUI.Text;
            model.LinkJQueryUICss = cboJQueryUICss.Text;
            model.LinkW3CSS = cboW3CSS.Text;
            model.AttachAsPdf = chkAttachAsPdf.Checked;
        }


        /// <summary>
        /// Discards all edits, since the model is written only in buttonOK_Click.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // This is the only path that copies the controls into the model.
            DialogResult = DialogResult.OK;
            FormToModel();
            Close();
        }

        private void buttonResetStandard_Click(object sender, EventArgs e)
        {
            // Answering No keeps the current editor text. Yes loads the default text, which
            // FormToModel later saves as "" because it matches the baseline.
            if (MessageBox.Show(Resources.ExtendedSettingsDialog_ResetTemplateMsg, CommonRes.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                memoStandard.SetContent(ProjectLogic.Instance.GetStandardDefaultTemplate());
            }
        }

        private void buttonResetBootstrap_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resources.ExtendedSettingsDialog_ResetTemplateMsg, CommonRes.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                memoBootstrap.SetContent(ProjectLogic.Instance.GetBootstrapDefaultTemplate());
            }
        }

        private void buttonResetW3CSS_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resources.ExtendedSettingsDialog_ResetTemplateMsg, CommonRes.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                memoW3CSS.SetContent(ProjectLogic.Instance.GetW3CSSDefaultTemplate());
            }
        }

        private void buttonOpenScripts_Click(object sender, System.EventArgs e)
        {
            // Opens the res\frameworks folder under the application path through the shell.
            Process.Start(System.IO.Path.Combine(CalroTro.GlobalFunctions.GetApplicationPath(), "res\\frameworks"));
        }

        private void buttonSaveStandard_Click(object sender, EventArgs e)
        {
            // Saves the current link fields as application-wide defaults and persists them at
            // once, whatever button later closes the dialog. The project model is not changed
            // here.
            AppSettings.LinkW3Css = cboW3CSS.Text;
            AppSettings.LinkBootstrap = cboBootstrap.Text;
            AppSettings.LinkJQuery = cboJQuery.Text;
            AppSettings.LinkJQueryUi = cboJQueryUI.Text;
            AppSettings.LinkJQueryUiCss = cboJQueryUICss.Text;
            AppSettings.Save();
        }
    }
}
