/*
 * Builds the order form's complete HTML page and can write it to disk. GenerateHtml picks a form
 * exporter, payment template and page template from the project's form type, and lets the exporter
 * render the template. It then fills or clears a series of HTML-comment placeholders: the payment
 * block and its script, the order-id flag, the form name, script and stylesheet links, and finally
 * the decimal separator used by the price scripts. ExportToFile runs GenerateHtml and chooses the
 * save routine from the project's encoding. Apart from isHtmlExport, the settings come from the
 * ProjectLogic and OfProjectLogic instances as they are at call time.
 */
using OrderFormLogic.Export.Bootstrap;
using OrderFormLogic.Export.CommonExport;
using OrderFormLogic.Export.ExportStrategies;
using OrderFormLogic.Export.Standard;
using OrderFormLogic.Export.W3CSS;
using System;
using System.Text;

namespace OrderFormLogic.Export
{
    public class OfExporter : FormMakerLogic.Export.IExporter
    {
        /// <summary>
        /// Created by the first read of Instance and returned on every later read.
        /// </summary>
        private static OfExporter _instance;

        /// <summary>
        /// The order form's exporter; the program hands it to Exporter.Instance.
        /// </summary>
        public static OfExporter Instance => _instance ?? (_instance = new OfExporter());

        public string GenerateHtml(bool isHtmlExport = true)
        {
            string resultHtml = "";
            PaymentGenerator paymentGenerator = null;
            FormMakerLogic.Export.AFormExport exporter = null;
            string templateFile = "";

            // The form type has to be one of these three constants: otherwise exporter stays null,
            // and it is used below without a check.
            if (FormMakerLogic.ProjectLogic.Instance.Model.ComboFormType == FormMakerLogic.Consts.STANDARD_FORM)
            {
                exporter = new StandardOrderFormExport();
                exporter.IsHtmlExport = isHtmlExport;
                paymentGenerator = new PaymentGenerator(@"res\templates\standard\payment.html", OfProjectLogic.Instance.OFModel);
                templateFile = "templates/standard/template.htm";
            }

            if (FormMakerLogic.ProjectLogic.Instance.Model.ComboFormType == FormMakerLogic.Consts.BOOTSTRAP_FORM)
            {
                exporter = new BootstrapOrderFormExport();
                exporter.IsHtmlExport = isHtmlExport;
                paymentGenerator = new PaymentGenerator(@"res\templates\bootstrap\payment.html", OfProjectLogic.Instance.OFModel);
                templateFile = "templates/bootstrap/template_bootstrap.htm";
            }

            if (FormMakerLogic.ProjectLogic.Instance.Model.ComboFormType == FormMakerLogic.Consts.W3CSS_FORM)
            {
                exporter = new W3CSSOrderFormExport();
                exporter.IsHtmlExport = isHtmlExport;
                paymentGenerator = new PaymentGenerator(@"res\templates\w3css\payment.html", OfProjectLogic.Instance.OFModel);
                templateFile = "templates/w3css/template_w3css.htm";
            }

            // Each call creates a new exporter, so this add happens once per generated page.
            exporter.ExportStrategies.Add(new TestversionHintStrategy());
            resultHtml = exporter.GenerateCode(templateFile);

            // The currency conversion runs before any placeholder is filled, so text inserted
            // later in this method (payment markup, form name, links) does not pass through it.
            if (FormMakerLogic.ProjectLogic.Instance.Model.Encoding == "iso-8859-1")
            {
                resultHtml = CalroTro.Web.WebStringUtils.ConvertCurrencyToHtml(resultHtml);
            }

            if (paymentGenerator != null && OfProjectLogic.Instance.OFModel.PaymentData.Active)
            {
                resultHtml = resultHtml.Replace("<!-- PAYMENT -->", paymentGenerator.Generate());
                // JS_PAYMENT einfügen
                var payEngine = new FormMakerLogic.Export.Template.TemplateEngine(@"res/templates/common/payment_selection.js", false);

                // Choice of the preselected payment method: a SEPA default beats a PayPal default,
                // and with neither, bank transfer is kept.
                string defaultSelectedPayment = "banktransfer";

                if (OfProjectLogic.Instance.OFModel.PaymentData.SepaDebitData.Default)
                {
                    defaultSelectedPayment = "directdebit";
                }
                else if (OfProjectLogic.Instance.OFModel.PaymentData.PaypalPaymentData.Default)
                {
                    defaultSelectedPayment = "paypal";
                }

                // fallback
                if (defaultSelectedPayment == "banktransfer" && OfProjectLogic.Instance.OFModel.PaymentData.BankTransferData.Active == false)
                {
                    // Only reached while bank transfer is still chosen but inactive. PayPal is
                    // tested after SEPA, so it wins when both are active: bank transfer off, SEPA
                    // on and PayPal on gives "paypal"; with neither active, "banktransfer"
                    // remains.
                    if (OfProjectLogic.Instance.OFModel.PaymentData.SepaDebitData.Active)
                    {
                        defaultSelectedPayment = "directdebit";
                    }

                    if (OfProjectLogic.Instance.OFModel.PaymentData.PaypalPaymentData.Active)
                    {
                        defaultSelectedPayment = "paypal";
                    }

                }


                // The script template gets a fresh engine on each call: the chosen method is
                // inserted, the engine's placeholders are cleared, and the resulting script text
                // replaces <!-- JS_PAYMENT -->.
                payEngine.Insert("defaultPayment", defaultSelectedPayment);
                payEngine.ClearPlaceHolders();
                string jsPayment = payEngine.GetContent();
                resultHtml = resultHtml.Replace("<!-- JS_PAYMENT -->", jsPayment);
            }

            resultHtml = resultHtml.Replace("<!-- ORDER_ID -->", FormMakerLogic.Export.ExportHelper.BoolToStr(OfProjectLogic.Instance.OFModel.GenerateId));
            // These clearing replacements must stay after the payment block, so that whether
            // payment is on or off, none of the payment markers survives into the page.
            resultHtml = resultHtml.Replace("<!-- PAYMENT -->", "");
            resultHtml = resultHtml.Replace("<!-- PAYMENT_HIDDEN -->", "");
            resultHtml = resultHtml.Replace("<!-- JS_PAYMENT -->", "");

            // string.Replace is ordinal, case-sensitive and replaces every occurrence, so each
            // literal DAFORM in the page, including inside scripts, becomes the form name.
            resultHtml = resultHtml.Replace("DAFORM", FormMakerLogic.ProjectLogic.Instance.Model.FormName);

            // The model's link settings are used when isHtmlExport is true or the ping succeeds.
            // The single | evaluates both operands, so the host is pinged even when isHtmlExport
            // is already true.
            if (CalroTro.Network.Pinger.PingHost("formmaker-home.example") | isHtmlExport)
            { // wenn ok, dann CDN Links einbinden
                resultHtml = resultHtml.Replace("<!--OFLinkJQuery-->", FormMakerLogic.ProjectLogic.Instance.Model.LinkJQuery);
                resultHtml = resultHtml.Replace("<!--OFLinkJQueryUI-->", FormMakerLogic.ProjectLogic.Instance.Model.LinkJQueryUI);
                resultHtml = resultHtml.Replace("<!--OFLinkJQueryUICSS-->", FormMakerLogic.ProjectLogic.Instance.Model.LinkJQueryUICss);
                resultHtml = resultHtml.Replace("<!--OFLinkW3CSS-->", FormMakerLogic.ProjectLogic.Instance.Model.LinkW3CSS);
                resultHtml = resultHtml.Replace("<!--OFLinkBootstrap-->", FormMakerLogic.ProjectLogic.Instance.Model.LinkBootstrap);
            }
            else // wenn nicht, dann lokale Links einbinden
            {
                var curPath = global::FormMakerLogic.GlobalFunctions.GetApplicationPath();

                var jQueryPath = System.IO.Path.Combine(curPath, @"res/css/jquery1.11.2/jquery-1.11.2.min.js");
                var jQueryUIPath = System.IO.Path.Combine(curPath, @"res/css/jquery1.11.2/jquery-ui.min.js");
                var jQueryUICSSPath = System.IO.Path.Combine(curPath, @"res/css/jquery1.11.2/jquery-ui.min.css");
                var W3CSSPath = System.IO.Path.Combine(curPath, @"res/css/w3css/w3.css");
                // Unlike the other four paths, this one ends in a slash and names a folder, not a
                // file.
                var BootstrapPath = System.IO.Path.Combine(curPath, @"res/css/bootstrap3.3.7/");

                jQueryPath = "file:///" + jQueryPath.Replace(@"\", @"/");
                jQueryUIPath = "file:///" + jQueryUIPath.Replace(@"\", @"/");
                jQueryUICSSPath = "file:///" + jQueryUICSSPath.Replace(@"\", @"/");
                W3CSSPath = "file:///" + W3CSSPath.Replace(@"\", @"/");
                BootstrapPath = "file:///" + BootstrapPath.Replace(@"\", @"/");


                resultHtml = resultHtml.Replace("<!--OFLinkJQuery-->", jQueryPath);
                resultHtml = resultHtml.Replace("<!--OFLinkJQueryUI-->", jQueryUIPath);
                resultHtml = resultHtml.Replace("<!--OFLinkJQueryUICSS-->", jQueryUICSSPath);
                resultHtml = resultHtml.Replace("<!--OFLinkW3CSS-->", W3CSSPath);
                resultHtml = resultHtml.Replace("<!--OFLinkBootstrap-->", BootstrapPath);
            }


            // ggf. Dezimaltrennzeichen ändern:
            string defDezTrenn = ",";



            // Rewriting happens only for a separator that is neither blank after trimming nor the
            // default comma. With DecimalPlace 2 and separator ".", toFixed(2).replace('.', ',')
            // becomes toFixed(2).replace('.', '.').
            if (OfProjectLogic.Instance.OFModel.CustomDecimalSeperator.Trim() != ""
                && OfProjectLogic.Instance.OFModel.CustomDecimalSeperator != defDezTrenn)
            {
                defDezTrenn = OfProjectLogic.Instance.OFModel.CustomDecimalSeperator;

                // Rewrites exactly these two script patterns, which CommonBestellFormExport has
                // already given the model's decimal places; any other price formatting in the
                // page keeps the comma.
                string toFixed = "toFixed(" + OfProjectLogic.Instance.OFModel.DecimalPlace + ")";
                resultHtml = resultHtml.Replace(toFixed + ".replace('.', ',')", toFixed + ".replace('.', '" + defDezTrenn + "')");
                resultHtml = resultHtml.Replace(toFixed + ".toString().replace('.', ',')", toFixed + ".toString().replace('.', '" + defDezTrenn + "')");
            }


            return resultHtml;
        }

        /// <summary>
        /// Saves as UTF-8 only for the exact string "utf-8"; every other encoding value goes to
        /// SaveFileISO, while GenerateHtml applies its currency conversion only for exactly
        /// "iso-8859-1".
        /// </summary>
        public void ExportToFile(string fileName, bool isHtmlExport = true)
        {
            var resultHtml = GenerateHtml(isHtmlExport);

            if (FormMakerLogic.ProjectLogic.Instance.Model.Encoding == "utf-8")
            {
                FormMakerLogic.FileSystem.SaveFileUTF8(fileName, resultHtml);
            }
            else
            {
                FormMakerLogic.FileSystem.SaveFileISO(fileName, resultHtml);
            }
        }

    }
}
