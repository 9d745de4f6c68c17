using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using FormMakerLogic.Model;
using CalroTro;
using CalroTro.Web;

namespace FormMakerLogic
{
    /// <summary>
    /// Field templates stored in one XML file in app data, reloaded and rewritten in full on every
    /// operation.
    /// </summary>
    public class FormFieldTemplateLogic
    {
        #region internal properties
        private const string FILENAME = "vorlagen.xml";
        #endregion internal properties

        #region module methods
        /// <summary>
        /// Copies the template XML file from app folder to the appData folder for later use.
        /// </summary>
        public static void Init(bool force, string lang)
        {
            // build path to target file
            var settingsPath = Path.Combine(GlobalFunctions.GetAppDataPath(), FILENAME);

            // check of the xml file was already copied?
            if (!File.Exists(settingsPath) | force)
                // the xml file does not exist -> copy it from the app folder to appdata folder
                File.Copy(Path.Combine(GlobalFunctions.GetApplicationPath(), "res", "vorlagen_" + lang + ".xml"), settingsPath, true);
        }

        /// <summary>
        /// Loads the template form fields from xml and returns them.
        /// </summary>
        /// <returns></returns>
        public static List<AFormFieldData> Load()
        {
            // build path to storage file and load xml
            var settingsPath = Path.Combine(GlobalFunctions.GetAppDataPath(), FILENAME);
            var formDataList = new List<AFormFieldData>();
            var doc = new XmlDocument();
            doc.Load(settingsPath);

            // loop through all form elements
            foreach (XmlNode node in doc.SelectNodes("/xml/feld"))
            {
                // A new LoadSaveLogic per node, so no parsing state carries over between fields.
                var formLogic = new LoadSaveLogic();
                var form = formLogic.LoadFormField(node);
                formDataList.Add(form);
            }

            return formDataList;
        }

        /// <summary>
        /// Saves a list of template form fields in the app folder.
        /// </summary>
        /// <param name="data">List of template form fields</param>
        public static void Save(List<AFormFieldData> data)
        {
            var doc = new XmlDocument();
            var root = doc.CreateElement("xml");
            doc.AppendChild(root);

            foreach (var form in data)
            {
                // create field element
                var diversElem = doc.CreateElement("feld");
                form.Save(doc, diversElem);

                // add field element to root node
                root.AppendChild(diversElem);
            }

            var settingsPath = Path.Combine(GlobalFunctions.GetAppDataPath(), FILENAME);
            doc.Save(settingsPath);
            
            // Listeners are notified only after the file is written, so a reload sees the new
            // list.
            ProjectLogic.Instance.Update(ProjectLogic.NotificationType.TEMPLATE, null);
        }

        /// <summary>
        /// Adds a form field to the template list.
        /// </summary>
        /// <param name="form">Form field to be added</param>
        public static void AddField(AFormFieldData form)
        {
            var dataList = Load();
            dataList.Add(form);
            Save(dataList);
        }

        /// <summary>
        /// Reads a single form item at an given index.
        /// </summary>
        /// <param name="index">Index of the form field</param>
        /// <returns>Form field date on position index</returns>
        public static AFormFieldData GetField(int index)
        {
            var dataList = Load();
            // Only the upper bound is checked; a negative index throws instead of returning null.
            if (dataList.Count > index)
                return dataList[index];
            else
                return null;
        }

        /// <summary>
        /// Deletes an item on a given index.
        /// </summary>
        /// <param name="index">Index of the form field</param>
        public static void DeleteField(int index)
        {
            var dataList = Load();
            // Out-of-range indices leave the file untouched and send no notification.
            if (dataList.Count > index)
            {
                dataList.RemoveAt(index);
                Save(dataList);
            }
        }

        public static string ShortenText(string text)
        {
            text = text.Replace("\r\n", " ");
            text = WebStringUtils.StripHTML(text);
            text = text.Trim();
            // Keeps 19 characters plus "...", e.g. a 25-character text becomes 22 characters.
            if (text.Length > 20)
            {
                text = text.Substring(0, 19) + "...";
            }
            return text;
        }
        #endregion module methods
    }
}
