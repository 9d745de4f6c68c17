/*
 * Keeps the user settings in static members and mirrors them to an XML file under the local
 * application data folder. Load reads each element under the root and falls back to built-in
 * defaults when an element is missing. When no file exists, Load first creates one through Init.
 * Save writes every setting back in one pass. ResetDefaults writes once and then sets Reset, so
 * every later Save returns without touching the file.
 */
using System;
using System.IO;
using System.Xml;

namespace FormMakerLogic
{
    public class AppSettings
    {
        private const string APP_NAME = "DA-FormMaker";
        private const string SETTINGS_FILENAME = "settings.xml";
        private const string XML_ROOT = "xml";

        public static string Lang { get; set; }

        public static bool AutoUpdate { get; set; } = true;

        /// <summary>
        /// Once true, Save does nothing; in this class only ResetDefaults sets it.
        /// </summary>
        public static bool Reset { get; set; }

        public static string LinkBootstrap = "";

        public static string LinkJQuery = "";

        public static string LinkJQueryUi = "";

        public static string LinkJQueryUiCss = "";

        public static string LinkW3Css = "";

        public static string Theme { get; set; }
        
        public static void Save()
        {
            if (Reset)
            {
                return;
            }

            var settingsPath = GetSettingsPath();

            var doc = new XmlDocument();
            var root = doc.CreateElement(XML_ROOT);

            // These element names must match the names Load reads; the jQuery UI and W3 elements
            // use uppercase "UI" and "CSS", unlike the property names.
            CreateTextElement(root, doc.CreateElement("Lang"), Lang);
                                       
            // bool.ToString writes "True" or "False", which Convert.ToBoolean in Load reads back
            // regardless of case.
            CreateTextElement(root, doc.CreateElement("AutoUpdate"), AutoUpdate.ToString());
            CreateTextElement(root, doc.CreateElement("LinkBootstrap"), LinkBootstrap);
            CreateTextElement(root, doc.CreateElement("LinkJQuery"), LinkJQuery);
            CreateTextElement(root, doc.CreateElement("LinkJQueryUI"), LinkJQueryUi);
            CreateTextElement(root, doc.CreateElement("LinkJQueryUICss"), LinkJQueryUiCss);
            CreateTextElement(root, doc.CreateElement("LinkW3CSS"), LinkW3Css);
            CreateTextElement(root, doc.CreateElement("Theme"), Theme);

            doc.AppendChild(root);
            doc.Save(settingsPath);
        }

        public static void Load()
        {
            var settingsPath = GetSettingsPath();
            // Init writes "undef" as the language and the current values for the rest, so the file
            // exists before doc.Load reads it.
            if (!File.Exists(settingsPath))
            {
                Init();
            }
            var doc = new XmlDocument();
            doc.Load(settingsPath);

            Lang = GetSetting(doc, "Lang", "undef");
            // Convert.ToBoolean throws on any text other than true or false, so a value such as
            // "yes" makes Load fail.
            AutoUpdate = Convert.ToBoolean(GetSetting(doc, "AutoUpdate", "true"));

            LinkBootstrap = GetSetting(doc, "LinkBootstrap", "https://stackpath.bootstrapcdn.com/bootstrap/4.3.1/");
            // This one specific stored Bootstrap link is replaced by the default link, so that
            // value is not kept after loading.
            if (LinkBootstrap == "https://maxcdn.bootstrapcdn.com/bootstrap/3.3.7/")
            {
                LinkBootstrap = "https://stackpath.bootstrapcdn.com/bootstrap/4.3.1/";
            }

            LinkW3Css = GetSetting(doc, "LinkW3CSS", "https://www.w3schools.com/lib/w3.css");
            LinkJQuery = GetSetting(doc, "LinkJQuery", "https://code.jquery.com/jquery-1.11.2.min.js");
            LinkJQueryUi = GetSetting(doc, "LinkJQueryUI", "https://code.jquery.com/ui/1.11.2/jquery-ui.min.js");
            LinkJQueryUiCss = GetSetting(doc, "LinkJQueryUICss", "https://code.jquery.com/ui/1.12.1/themes/base/jquery-ui.min.css");
            Theme = GetSetting(doc, "Theme", "Fluent");

            // GetSetting falls back only when an element is absent; an element that exists but is
            // empty returns "", so the links are checked again here. Lang and Theme have no such
            // check and can stay empty.
            if (LinkBootstrap == "")
            {
                LinkBootstrap = "https://stackpath.bootstrapcdn.com/bootstrap/4.3.1/";
            }
            if (LinkW3Css == "")
            {
                LinkW3Css = "https://www.w3schools.com/lib/w3.css";
            }
            if (LinkJQuery == "")
            {
                LinkJQuery = "https://code.jquery.com/jquery-1.11.2.min.js";
            }
            if (LinkJQueryUi == "")
            {
                LinkJQueryUi = "https://code.jquery.com/ui/1.11.2/jquery-ui.min.js";
            }
            if (LinkJQueryUiCss == "")
            {
                LinkJQueryUiCss = "https://code.jquery.com/ui/1.12.1/themes/base/jquery-ui.min.css";
            }

        }
        
        public static void Init()
        {
            Lang = "undef";
            Save();
        }

        public static void ResetDefaults()
        {
            Save();
            Reset = true;
        }

        private static void CreateTextElement(XmlNode root, XmlNode node, string text)
        {
            node.InnerText = text;
            root.AppendChild(node);
        }

        private static string GetSettingsPath()
        {
            // Same folder as GlobalFunctions.GetAppDataPath, because APP_NAME equals
            // Consts.APPNAME.
            var path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            path = Path.Combine(path, APP_NAME);

            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            path = Path.Combine(path, SETTINGS_FILENAME);

            return path;
        }

        private static string GetSetting(XmlDocument doc, string settingName, string defaultValue)
        {
            try
            {
                // The XPath is "/xml/" plus the name, e.g. "/xml/Theme"; a missing node gives
                // null, so ?. and ?? return the default. The catch also returns the default for
                // any exception from the lookup.
                return doc.SelectSingleNode("/" + XML_ROOT + "/" + settingName)?.InnerText ?? defaultValue;
            }
            catch
            {
                return defaultValue;
            }
        }
    }
}
