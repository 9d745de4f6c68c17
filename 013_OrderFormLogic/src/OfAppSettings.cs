using FormMakerLogic;
using System;
using System.IO;
using System.Xml;

namespace OrderFormLogic
{
    /// <summary>
    /// The order form's user settings, as AppSettings keeps FormMaker's: one flat XML file under
    /// the local application data folder. Lang and the links are the ones AppSettings holds, so
    /// the form exporters and dialogs of FormMakerLogic see the same values.
    /// </summary>
    public class OfAppSettings
    {
        private const string APP_NAME = "DA-BestellFormular";
        private const string SETTINGS_FILENAME = "settings.xml";
        private const string XML_ROOT = "xml";

        public static string Lang { get => AppSettings.Lang; set => AppSettings.Lang = value; }

        public static bool AutoUpdate { get; set; } = true;

        /// <summary>
        /// Warn before saving when the project holds its own copy of an HTML template.
        /// </summary>
        public static bool CheckTemplate { get; set; } = true;

        // The links are the ones AppSettings holds, which the model's Link* give the exporters.
        public static string LinkBootstrap { get => AppSettings.LinkBootstrap; set => AppSettings.LinkBootstrap = value; }

        public static string LinkJQuery { get => AppSettings.LinkJQuery; set => AppSettings.LinkJQuery = value; }

        public static string LinkJQueryUI { get => AppSettings.LinkJQueryUi; set => AppSettings.LinkJQueryUi = value; }

        public static string LinkJQueryUICss { get => AppSettings.LinkJQueryUiCss; set => AppSettings.LinkJQueryUiCss = value; }

        public static string LinkW3CSS { get => AppSettings.LinkW3Css; set => AppSettings.LinkW3Css = value; }

        public static string Theme { get; set; }

        public static void Save()
        {
            var doc = new XmlDocument();
            var root = doc.CreateElement(XML_ROOT);
            doc.AppendChild(root);

            AddSetting(doc, "Lang", Lang);
            AddSetting(doc, "AutoUpdate", AutoUpdate.ToString());
            AddSetting(doc, "CheckTemplate", CheckTemplate.ToString());
            AddSetting(doc, "LinkBootstrap", LinkBootstrap);
            AddSetting(doc, "LinkJQuery", LinkJQuery);
            AddSetting(doc, "LinkJQueryUI", LinkJQueryUI);
            AddSetting(doc, "LinkJQueryUICss", LinkJQueryUICss);
            AddSetting(doc, "LinkW3CSS", LinkW3CSS);
            AddSetting(doc, "Theme", Theme);

            doc.Save(GetSettingsPath());
        }

        /// <summary>
        /// A missing file is written first with Lang "undef", which makes the program ask for
        /// the language; empty links fall back to the defaults.
        /// </summary>
        public static void Load()
        {
            var settingsPath = GetSettingsPath();
            if (!File.Exists(settingsPath))
            {
                Lang = "undef";
                Save();
            }
            var doc = new XmlDocument();
            doc.Load(settingsPath);

            Lang = GetSetting(doc, "Lang", "undef");
            AutoUpdate = Convert.ToBoolean(GetSetting(doc, "AutoUpdate", "true"));
            CheckTemplate = Convert.ToBoolean(GetSetting(doc, "CheckTemplate", "true"));
            LinkBootstrap = GetSetting(doc, "LinkBootstrap", "", "https://stackpath.bootstrapcdn.com/bootstrap/4.3.1/");
            LinkJQuery = GetSetting(doc, "LinkJQuery", "", "https://code.jquery.com/jquery-1.11.2.min.js");
            LinkJQueryUI = GetSetting(doc, "LinkJQueryUI", "", "https://code.jquery.com/ui/1.11.2/jquery-ui.min.js");
            LinkJQueryUICss = GetSetting(doc, "LinkJQueryUICss", "", "https://code.jquery.com/ui/1.12.1/themes/base/jquery-ui.min.css");
            LinkW3CSS = GetSetting(doc, "LinkW3CSS", "", "https://www.w3schools.com/lib/w3.css");
            Theme = GetSetting(doc, "Theme", "Fluent");
        }

        private static void AddSetting(XmlDocument doc, string name, string value)
        {
            var node = doc.CreateElement(name);
            node.InnerText = value;
            doc.DocumentElement.AppendChild(node);
        }

        private static string GetSettingsPath()
        {
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), APP_NAME);
            Directory.CreateDirectory(path);
            return Path.Combine(path, SETTINGS_FILENAME);
        }

        private static string GetSetting(XmlDocument doc, string settingName, string defaultValue, string emptyValue = null)
        {
            string value = doc.SelectSingleNode("/" + XML_ROOT + "/" + settingName)?.InnerText ?? defaultValue;
            return value == "" && emptyValue != null ? emptyValue : value;
        }
    }
}
