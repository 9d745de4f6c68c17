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
        private String standardDefault = "";
        private String standardBootstrap = "";
        private String standardW3CSS = "";

        public ExtendedSettingsDialog()
        {
            InitializeComponent();


            memoStandard.Text = ProjectLogic.INSTANCE.GetStandardDefaultTemplate();
            memoBootstrap.Text = ProjectLogic.INSTANCE.GetBootstrapDefaultTemplate();
            memoW3CSS.Text = ProjectLogic.INSTANCE.GetW3CSSDefaultTemplate();
            
            // remember the default templates to check whether user has changed the values
            standardDefault = memoStandard.Text;
            standardBootstrap = memoBootstrap.Text;
            standardW3CSS = memoW3CSS.Text;
            // ModelToForm refills all three editors, so clearing them here only drops the baseline
            // text.
            memoStandard.Text = "";
            memoBootstrap.Text = "";
            memoW3CSS.Text = "";

            

            ModelToForm();
        }

        private void ModelToForm()
        {
            var model = ProjectLogic.INSTANCE.Model;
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
            
            // An empty template in the model means "use the built-in default", so the default is
            // shown for editing instead of a blank editor.
            if(model.HtmlTemplate == "")
            {
                memoStandard.Text = ProjectLogic.INSTANCE.GetStandardDefaultTemplate();
            }
            else
            {
                memoStandard.Text = model.HtmlTemplate;
            }

            if (model.HtmlTemplateBootstrap == "")
            {
                memoBootstrap.Text = ProjectLogic.INSTANCE.GetBootstrapDefaultTemplate();
            }
            else
            {
                memoBootstrap.Text = model.HtmlTemplateBootstrap;
            }

            if (model.W3cssData.HtmlTemplateW3CSS == "")
            {
                memoW3CSS.Text = ProjectLogic.INSTANCE.GetW3CSSDefaultTemplate();
            }
            else
            {
                memoW3CSS.Text = model.W3cssData.HtmlTemplateW3CSS;
            }
            
            edtFootArea.Text = model.FootCode;
            edtHeadArea.Text = model.HeadCode;

            cboBootstrap.Text = model.LinkBootstrap;
            cboJQuery.Text = model.LinkJQuery;
            cboJQueryUI.Text = model.LinkJQueryUI;
            cboJQueryUICss.Text = model.LinkJQueryUICss;
            cboW3CSS.Text = model.LinkW3CSS;
            chkAttachAsPdf.Checked = model.AttachAsPdf;
           
        }

        /// <summary>
        /// Writes every control back into the shared model. It is only called from OK, so Cancel
        /// leaves the model as it was.
        /// </summary>
        private void FormToModel()
        {
            var model = ProjectLogic.INSTANCE.Model;
            
            model.Kopie_absender = chkMailFelder.Checked;
            model.Ip_informationen = chkIP.Checked;
            model.Hide_empty_fields = chkEmptyFields.Checked;
            model.Encoding = cboEncoding.Text;

            model.IPErrorPage = edtIPSperre.Text;
            model.FileErrorPage = edtDateiUpload.Text;
            model.CaptchaErrorPage = edtCaptcha.Text;

            // A template equal to the default is stored as "", so the form keeps following the
            // default if it changes later. Pressing Reset and then OK therefore also stores "".
            if (standardDefault != memoStandard.Text)
            {
                model.HtmlTemplate = memoStandard.Text;
            }
            else
            {
                model.HtmlTemplate = "";
            }

            if (standardBootstrap != memoBootstrap.Text)
            {
                model.HtmlTemplateBootstrap = memoBootstrap.Text;
            }
            else
            {
                model.HtmlTemplateBootstrap = "";
            }

            if (standardW3CSS != memoW3CSS.Text)
            {
                model.W3cssData.HtmlTemplateW3CSS = memoW3CSS.Text;
            }
            else
            {
                model.W3cssData.HtmlTemplateW3CSS = "";
            }
            
            model.FootCode = edtFootArea.Text;
            model.HeadCode = edtHeadArea.Text;
            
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


        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            // DialogResult is set before the model is written, and Close follows last.
            FormToModel();
            Close();
        }

        /// <summary>
        /// Reset only replaces the editor text after the user confirms. The model changes only if
        /// the dialog is closed with OK.
        /// </summary>
        private void buttonResetStandard_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resources.ExtendedSettingsDialog_ResetTemplateMsg, CommonRes.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                memoStandard.Text = ProjectLogic.INSTANCE.GetStandardDefaultTemplate();
            }
        }

        private void buttonResetBootstrap_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resources.ExtendedSettingsDialog_ResetTemplateMsg, CommonRes.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                memoBootstrap.Text = ProjectLogic.INSTANCE.GetBootstrapDefaultTemplate();
            }
        }

        private void buttonResetW3CSS_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resources.ExtendedSettingsDialog_ResetTemplateMsg, CommonRes.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                memoW3CSS.Text = ProjectLogic.INSTANCE.GetW3CSSDefaultTemplate();
            }
        }

        private void buttonOpenScripts_Click(object sender, System.EventArgs e)
        {
            // Opens the frameworks folder under the application path with the shell's default
            // handler.
            Process.Start(System.IO.Path.Combine(GlobalFunctions.GetApplicationPath(), "res\\frameworks"));
        }

        /// <summary>
        /// Saves the five link boxes as application-wide defaults at once, whether the dialog later
        /// ends with OK or Cancel. Templates, head code and foot code are not saved here.
        /// </summary>
        private void buttonSaveStandard_Click(object sender, EventArgs e)
        {
            AppSettings.LinkW3CSS = cboW3CSS.Text;
            AppSettings.LinkBootstrap = cboBootstrap.Text;
            AppSettings.LinkJQuery = cboJQuery.Text;
            AppSettings.LinkJQueryUI = cboJQueryUI.Text;
            AppSettings.LinkJQueryUICss = cboJQueryUICss.Text;
            AppSettings.Save();
        }
    }
}
