/*
 * Turns the current project model into form HTML: GenerateHtml picks an exporter and template by
 * form type, adds a test-version hint strategy, generates the code and post-processes it, and
 * ExportToFile writes that result in the project's encoding. Access goes through a lazily created
 * shared instance that the setter can replace.
 */
using FormMakerLogic.Export.Bootstrap;
using FormMakerLogic.Export.ExportStrategies;
using FormMakerLogic.Export.Standard;
using FormMakerLogic.Export.W3CSS;
using CalroTro;
using CalroTro.Web;
using System;

namespace FormMakerLogic.Export
{
    public class Exporter : IExporter
    {
        private static IExporter _instance;

        public static IExporter Instance {
            get {
                if (_instance == null) {
                    _instance = new Exporter();
                }
                return _instance;
            }
            set {
                _instance = value;
            }
        }
        private Exporter()
        {
        }

        /// <summary>
        /// The form type selects both the exporter class and the template file, and a new exporter
        /// is built on each call.
        /// </summary>
        public string GenerateHtml(bool isHtmlExport = true)
        {
            AFormExport exporter = null;
            String template = "";
            if (ProjectLogic.Instance.Model.ComboFormType == Consts.STANDARD_FORM)
            {
                exporter = new StandardExport() { IsHtmlExport = isHtmlExport };
                template = "template.htm";
            }
            if(ProjectLogic.Instance.Model.ComboFormType == Consts.BOOTSTRAP_FORM)
            {
                exporter = new BootstrapExport() { IsHtmlExport = isHtmlExport };
                template = "template_bootstrap.htm";
            }
            if (ProjectLogic.Instance.Model.ComboFormType == Consts.W3CSS_FORM)
            {
                exporter = new W3CSSExport() { IsHtmlExport = isHtmlExport };
                template = "template_w3css.htm";
            }

            exporter.ExportStrategies.Add(new TestversionHintStrategy());

            string ret = exporter.GenerateCode(template);

            // The result is passed through ConvertCurrencyToHtml only for iso-8859-1 output.
            if (ProjectLogic.Instance.Model.Encoding == "iso-8859-1")
            {
                ret = WebStringUtils.ConvertCurrencyToHtml(ret);
            }
            // Every DAFORM placeholder in the generated text becomes the form name.
            ret = ret.Replace("DAFORM", ProjectLogic.Instance.Model.FormName);
            return ret;
        }

        public void ExportToFile(string fileName, bool isHtmlExport = true)
        {
            string s = GenerateHtml(isHtmlExport);
            String encoding = ProjectLogic.Instance.Model.Encoding;
            // This is an exact, case-sensitive match on "utf-8"; any other encoding value is saved
            // through SaveFileISO.
            if (encoding == "utf-8")
            {
                FileSystem.SaveFileUTF8(fileName, s);
                return;
            }
            FileSystem.SaveFileISO(fileName, s);
        }
    }
}
