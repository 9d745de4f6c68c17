using System.Collections.Generic;
using System.IO;
using System.Xml;
using CalroTro;
using CalroTro.Web;

namespace FormMakerLogic
{
    public class FormmailerLogic
    {
        #region internal fields
        private const string FILENAME = "formmailers.xml";
        /// <summary>
        /// Set by Init; Get and Set before Init resolve the path with "NONE".
        /// </summary>
        private static string _appName = "NONE";
        #endregion internal fields

        #region module methods
        /// <summary>
        /// Copies the template XML file from the app folder to the appData folder for later use.
        /// </summary>
        public static void Init(string appName, string defaultFormmailer)
        {
            _appName = appName;
            // build path to target file
            var settingsPath = Path.Combine(CalroTro.GlobalFunctions.GetAppDataPath(appName), FILENAME);

            // check if the xml file was already copied?
            if (!File.Exists(settingsPath))
            {
                // the xml file does not exist -> copy it from the app folder to appdata folder
                File.Copy(Path.Combine(GlobalFunctions.GetApplicationPath(), "res", FILENAME), settingsPath, true);
            }

            // check if current formmailer php exists in list
            var list = Get();
            var found = false;
            // Comparison is exact and case-sensitive.
            foreach (var entry in list)
            {
                if (entry == defaultFormmailer)
                {
                    found = true;
                }
            }

            if (!found)
            {
                // A missing default is put first, so it becomes the first entry; an existing one
                // keeps its position.
                list.Insert(0, defaultFormmailer);
                Set(list);
            }
        }

        /// <summary>
        /// Returns all formmailers in the xml file location.
        /// </summary>
        public static List<string> Get()
        {
            // build path to storage file and load xml
            var settingsPath = Path.Combine(CalroTro.GlobalFunctions.GetAppDataPath(_appName), FILENAME);
            var formmailList = new List<string>();
            var doc = new XmlDocument();
            doc.Load(settingsPath);

            // loop through all form elements
            foreach (XmlNode node in doc.SelectNodes("/xml/formmailers/formmail"))
            {
                var link = node.InnerText;
                formmailList.Add(link);
            }

            return formmailList;
        }

        /// <summary>
        /// Saves a list of formmailers in the app folder.
        /// </summary>
        /// <param name="formmailList">List of links</param>
        public static void Set(List<string> formmailList)
        {
            var settingsPath = Path.Combine(CalroTro.GlobalFunctions.GetAppDataPath(_appName), FILENAME);

            var doc = new XmlDocument();
            var root = doc.CreateElement("xml");
            var formmailers = doc.CreateElement("formmailers");
            doc.AppendChild(root);
            root.AppendChild(formmailers);

            foreach (var formmail in formmailList)
            {
                var formmailElem = doc.CreateElement("formmail");
                formmailElem.InnerText = formmail;
                formmailers.AppendChild(formmailElem);
            }

            doc.Save(settingsPath);
            
            // Sends the TEMPLATE notification, the same type used for field template changes.
            ProjectLogic.Instance.Update(ProjectLogic.NotificationType.TEMPLATE, null);
        }
        #endregion module methods
    }
}
