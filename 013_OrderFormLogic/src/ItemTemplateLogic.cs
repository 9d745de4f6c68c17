/*
 * Keeps a list of article and text templates in one XML file under the application data folder,
 * with nothing held in memory between calls. Every operation goes through Load, which parses the
 * whole file into AItemField objects, or Save, which rebuilds the file from a list and then sends
 * TemplateUpdated through ProjectLogic. AddField, GetField and DeleteField each load the full list
 * and work on it by position. AddField and DeleteField save it back. Init must run before the
 * first Load, because XmlDocument.Load fails on a file that does not exist.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using FormMakerLogic;
using OrderFormLogic.Model;

namespace OrderFormLogic
{
    /// <summary>
    /// Article and text templates stored in one XML file in app data, reloaded and rewritten in
    /// full on every operation, as FormFieldTemplateLogic keeps the form field templates.
    /// </summary>
    public class ItemTemplateLogic
    {
        private const string FILENAME = "artikelvorlagen.xml";

        private static string GetPath()
        {
            return Path.Combine(GlobalFunctions.GetAppDataPath(), FILENAME);
        }

        /// <summary>
        /// Creates the empty template list on first start; debug starts it empty every time.
        /// </summary>
        public static void Init(bool debug)
        {
            // The non-short-circuit | evaluates both sides. A debug start overwrites an existing
            // file with an empty root, so all stored templates are dropped.
            if (!File.Exists(GetPath()) | debug)
            {
                var doc = new XmlDocument();
                // The root is named xml to match the /xml/artikel path that Load reads.
                doc.AppendChild(doc.CreateElement("xml"));
                doc.Save(GetPath());
            }
        }

        public static List<AItemField> Load()
        {
            var list = new List<AItemField>();
            var doc = new XmlDocument();
            doc.Load(GetPath());

            foreach (XmlNode node in doc.SelectNodes("/xml/artikel"))
            {
                list.Add(AItemField.LoadItemField(node));
            }

            return list;
        }

        public static void Save(List<AItemField> data)
        {
            var doc = new XmlDocument();
            var root = doc.CreateElement("xml");
            doc.AppendChild(root);

            foreach (var field in data)
            {
                var elem = doc.CreateElement("artikel");
                field.Save(doc, elem);
                root.AppendChild(elem);
            }

            doc.Save(GetPath());

            // Listeners are told only after the file is written, so a handler that calls Load sees
            // the new list.
            ProjectLogic.Instance.Update(ProjectLogic.NotificationType.TemplateUpdated, null);
        }

        public static void AddField(AItemField field)
        {
            var dataList = Load();
            dataList.Add(field);
            Save(dataList);
        }

        public static AItemField GetField(int index)
        {
            var dataList = Load();
            // An index past the end gives null instead of throwing; for example, with 3 templates,
            // index 3 returns null.
            if (dataList.Count > index)
                return dataList[index];
            else
                return null;
        }

        public static void DeleteField(int index)
        {
            var dataList = Load();
            // An index past the end skips Save, so the file stays unchanged and no TemplateUpdated
            // is sent.
            if (dataList.Count > index)
            {
                dataList.RemoveAt(index);
                Save(dataList);
            }
        }
    }
}
