/*
 * Edits the order form's extended settings in a dialog. These cover form-wide flags, error page
 * URLs, encoding, price calculation, three HTML templates, head and foot code, and script and
 * stylesheet links. The constructor registers XML highlighting, caches the three default templates
 * and copies the shared OfProjectLogic model into the controls. OK copies the controls back into
 * the model; Cancel leaves the model untouched. An empty template string in the model means "use
 * the default", so the default is shown when the stored template is empty, and a template equal to
 * the cached default is stored as empty.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using CalroTro;
using FormMakerLogic;
using OrderFormLogic;
using OrderFormLogic.Model;
using Telerik.Windows.Controls;
using Telerik.Windows.SyntaxEditor.Core.Editor;
using Telerik.Windows.SyntaxEditor.Core.Text;
using Telerik.Windows.SyntaxEditor.Core.Tagging;
using Telerik.Windows.Controls.SyntaxEditor.Taggers;
using OrderFormUI.Properties;

namespace OrderFormUI.Views
{
    public partial class ExtendedSettingsDialog : Window
    {
        /// <summary>
        /// Default templates read once at construction; FormToModel compares the editor text
        /// against these to decide whether a template was customised or should be stored as empty.
        /// </summary>
        private string standardDefault;
        private string standardBootstrap;
        private string standardW3CSS;

        public ExtendedSettingsDialog()
        {
            InitializeComponent();
            // XML tagging gives each of the five syntax editors markup highlighting.
            memoStandard.TaggersRegistry.RegisterTagger(new XmlTagger(memoStandard));
            edtFootArea.TaggersRegistry.RegisterTagger(new XmlTagger(edtFootArea));
            edtHeadArea.TaggersRegistry.RegisterTagger(new XmlTagger(edtHeadArea));
            memoBootstrap.TaggersRegistry.RegisterTagger(new XmlTagger(memoBootstrap));
            memoW3CSS.TaggersRegistry.RegisterTagger(new XmlTagger(memoW3CSS));
            standardDefault = ProjectLogic.Instance.GetStandardDefaultTemplate();
            standardBootstrap = ProjectLogic.Instance.GetBootstrapDefaultTemplate();
            standardW3CSS = ProjectLogic.Instance.GetW3CSSDefaultTemplate();
            // Loads the current model into the controls once; from here until OK the controls hold
            // the only working copy of the edits.
            ModelToForm();
        }

        private void ModelToForm()
        {
            // Only reads the shared model, so cancelling the dialog leaves it exactly as it was.
            OFDataModel ofdm = OfProjectLogic.Instance.OFModel;
            chkIP.IsChecked = ofdm.Ip_informationen;
            chkEmptyFields.IsChecked = ofdm.Hide_empty_fields;
            edtIPSperre.Url = ofdm.IPErrorPage;
            edtDateiUpload.Url = ofdm.FileErrorPage;
            edtCaptcha.Url = ofdm.CaptchaErrorPage;
            cboEncoding.Text = ofdm.Encoding;
            chkUseLabelInMail.IsChecked = ofdm.UseLabelInMail;
            ChkOrderId.IsChecked = ofdm.GenerateId;
            CheckShowVatIfZero.IsChecked = ofdm.ForceVat;
            CheckZeroAmount.IsChecked = ofdm.CheckZeroAmount;
            CheckZeroErrorMessage.Text = ofdm.CheckZeroErrorMessage;
            chkW3CompactOptions.IsChecked = ofdm.W3CompactOptions;
            edtDecSep.Text = ofdm.CustomDecimalSeperator;
            // Tax is used directly as the list position, so the combo box item order must match
            // the model's numbering.
            cboPriceCalc.SelectedIndex = ofdm.Tax;

            // An empty stored template means the default is in use; the editor shows the default
            // text so the user can edit from it.
            if (ofdm.HtmlTemplate == "")
            {
                SetText(memoStandard, ProjectLogic.Instance.GetStandardDefaultTemplate());
            }
            else
            {
                SetText(memoStandard,ofdm.HtmlTemplate);
            }
            if (ofdm.HtmlTemplateBootstrap == "")
            {
                SetText(memoBootstrap, ProjectLogic.Instance.GetBootstrapDefaultTemplate());
            }
            else
            {
                SetText(memoBootstrap, ofdm.HtmlTemplateBootstrap);
            }
            if (ofdm.W3cssData.HtmlTemplateW3Css == "")
            {
                SetText(memoW3CSS, ProjectLogic.Instance.GetW3CSSDefaultTemplate());
            }
            else
            {
                SetText(memoW3CSS, ofdm.W3cssData.HtmlTemplateW3Css);
            }
            
            // Head and foot code have no default and are shown exactly as stored.
            SetText(edtFootArea, ofdm.FootCode);
            SetText(edtHeadArea, ofdm.HeadCode);

            cboBootstrap.Text = ofdm.LinkBootstrap;
            cboJQuery.Text = ofdm.LinkJQuery;
            cboJQueryUi.Text = ofdm.LinkJQueryUI;
            cboW3CSS.Text = ofdm.LinkW3CSS;
            cboJQueryUICss.Text = ofdm.LinkJQueryUICss;

            chkAttachAsPdf.IsChecked = ofdm.AttachAsPdf;
        }

        private void FormToModel()
        {
            // Writes every control back into the same shared model instance; called only from the
            // OK handler.
            OFDataModel ofdm = OfProjectLogic.Instance.OFModel;
            ofdm.Ip_informationen = chkIP.IsChecked.NullableBool();
            ofdm.Hide_empty_fields = chkEmptyFields.IsChecked.NullableBool();
            ofdm.Encoding = cboEncoding.Text;
            ofdm.IPErrorPage = edtIPSperre.Url;
            ofdm.FileErrorPage = edtDateiUpload.Url;
            ofdm.CaptchaErrorPage = edtCaptcha.Url;
            ofdm.W3CompactOptions = chkW3CompactOptions.IsChecked.NullableBool();
            ofdm.GenerateId = ChkOrderId.IsChecked.NullableBool();
            ofdm.ForceVat = CheckShowVatIfZero.IsChecked.NullableBool();
            ofdm.CheckZeroAmount = CheckZeroAmount.IsChecked.NullableBool();
            ofdm.CheckZeroErrorMessage = CheckZeroErrorMessage.Text;
            // The standard template is compared after trimming both sides, so text that differs
            // from the default only by leading or trailing whitespace is stored as empty, meaning
            // default.
            string temp = GetText(memoStandard).Trim();
            if (standardDefault.Trim() != temp)
            {
                // When customised, the untrimmed editor text is stored.
                ofdm.HtmlTemplate = GetText(memoStandard);
            }
            else
            {
                ofdm.HtmlTemplate = "";
            }

            // Bootstrap
            if (standardBootstrap != GetText(memoBootstrap))
            {
                // Unlike the standard template, Bootstrap and W3.CSS are compared without
                // trimming, so any whitespace or line-ending difference from the cached default
                // keeps the editor text.
                ofdm.HtmlTemplateBootstrap = GetText(memoBootstrap);
            }
            else
            {
                ofdm.HtmlTemplateBootstrap = "";
            }

            // W3CSS
            if (standardW3CSS != GetText(memoW3CSS))
            {
                ofdm.W3cssData.HtmlTemplateW3Css = GetText(memoW3CSS);
            }
            else
            {
                ofdm.W3cssData.HtmlTemplateW3Css = "";
            }
            ofdm.UseLabelInMail = chkUseLabelInMail.IsChecked.NullableBool();
            ofdm.CustomDecimalSeperator = edtDecSep.Text;
            // SelectedIndex is -1 when nothing is selected, and that value is stored as is.
            ofdm.Tax = cboPriceCalc.SelectedIndex;
            ofdm.FootCode = GetText(edtFootArea);
            ofdm.HeadCode = GetText(edtHeadArea);
            ofdm.LinkBootstrap = cboBootstrap.Text;
            ofdm.LinkJQuery = cboJQuery.Text;
            ofdm.LinkJQueryUI = cboJQueryUi.Text;
            ofdm.LinkW3CSS = cboW3CSS.Text;
            ofdm.LinkJQueryUICss = cboJQueryUICss.Text;

            ofdm.AttachAsPdf = chkAttachAsPdf.IsChecked.NullableBool();
        }

        private void SetText(RadSyntaxEditor editor, string text)
        {
            // A new TextDocument replaces the editor's whole content rather than editing it in
            // place.
            editor.Document = new TextDocument(text);
        }

        private string GetText(RadSyntaxEditor editor)
        {
            // Converts each "\n" to "\r\n" in the returned text; for example, "a\nb" becomes
            // "a\r\nb". FormToModel compares and stores this converted form.
            return editor.Document.CurrentSnapshot.GetText().Replace("\n", "\r\n");
        }

        private void ButtonOk_OnClick(object sender, RoutedEventArgs e)
        {
            // The caller sees true, and FormToModel still saves the controls into the model before
            // Close runs.
            DialogResult = true;
            FormToModel();
            Close();
        }

        private void ButtonCancel_OnClick(object sender, RoutedEventArgs e)
        {
            // Edits made in the controls are discarded because FormToModel is not called.
            DialogResult = false;
            Close();
        }

        private void ButtonOpenScripts_OnClick(object sender, RoutedEventArgs e)
        {
            // Hands the res\frameworks folder under the application path to the shell to open.
            Process.Start(Path.Combine(CalroTro.GlobalFunctions.GetApplicationPath(), "res\\frameworks"));
        }

        private void ButtonSaveStandard_OnClick(object sender, RoutedEventArgs e)
        {
            // Only four links are saved to application settings; the jQuery UI CSS link is not
            // among them.
            OfAppSettings.LinkW3CSS = cboW3CSS.Text;
            OfAppSettings.LinkBootstrap = cboBootstrap.Text;
            OfAppSettings.LinkJQuery = cboJQuery.Text;
            OfAppSettings.LinkJQueryUI = cboJQueryUi.Text;
            OfAppSettings.Save();
        }

        private void ButtonRestoreDefault_OnClick(object sender, RoutedEventArgs e)
        {
            // Resets the five link fields to fixed CDN addresses in the controls only. The model
            // changes on OK, and application settings change only through the save button.
            cboBootstrap.Text = "https://stackpath.bootstrapcdn.com/bootstrap/4.3.1/";
            cboW3CSS.Text = "https://www.w3schools.com/lib/w3.css";
            cboJQuery.Text = "https://code.jquery.com/jquery-1.11.2.min.js";
            cboJQueryUi.Text = "https://code.jquery.com/ui/1.11.2/jquery-ui.min.js";
            cboJQueryUICss.Text = "https://code.jquery.com/ui/1.12.1/themes/base/jquery-ui.min.css";
        }

        private void ButtonResetStandard_OnClick(object sender, RoutedEventArgs e)
        {
            // Asks Yes/No first; on Yes only this editor is refilled with the default template,
            // and its previous edits are lost.
            if (MessageBox.Show(Properties.Resources.ExtendedSettingsDialog_ResetTemplateMsg, CommonRes.Question,MessageBoxButton.YesNo,MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                SetText(memoStandard, ProjectLogic.Instance.GetStandardDefaultTemplate());
            }
            
        }

        private void ButtonResetW3CSS_OnClick(object sender, RoutedEventArgs e)
        {
            // Same confirmation as the standard template, applied to the W3.CSS editor.
            if (MessageBox.Show(Properties.Resources.ExtendedSettingsDialog_ResetTemplateMsg, CommonRes.Question, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                SetText(memoW3CSS, ProjectLogic.Instance.GetW3CSSDefaultTemplate());
            }
        }

        private void ButtonResetBootstrap_OnClick(object sender, RoutedEventArgs e)
        {
            // Same confirmation as the standard template, applied to the Bootstrap editor.
            if (MessageBox.Show(Properties.Resources.ExtendedSettingsDialog_ResetTemplateMsg, CommonRes.Question, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                SetText(memoBootstrap, ProjectLogic.Instance.GetBootstrapDefaultTemplate());
            }
        }
    }
}
