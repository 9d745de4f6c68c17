/*
 * Groups CheckboxData entries under one field, with a flag for laying them out on one line. Save
 * writes the base elements, the flag as singleline, and then each entry inside a feld element of a
 * checkboxes container. Load clears the list in place and rebuilds it from those feld elements.
 */
using System.Collections.Generic;
using System.Xml;

namespace FormMakerLogic.Model
{
    /// <summary>
    /// A group of checkboxes shown under one label, side by side when SingleLine is set.
    /// </summary>
    public class CheckboxListData : AFormFieldData
    {
        public const string TYPE = "TCheckListField";

        private bool singleLine;

        /// <summary>
        /// Get-only and cleared in place by Load, so references to the list stay valid. It is a
        /// plain List and raises no collection notifications.
        /// </summary>
        public List<CheckboxData> Checkboxes { get; } = new List<CheckboxData>();

        public CheckboxListData()
        {
            typ = TYPE;
        }

        public override void Save(XmlDocument doc, XmlElement n)
        {
            base.Save(doc, n);
            LoadSaveLogic.AddElement(doc, n, "singleline", singleLine);
            XmlElement list = doc.CreateElement("checkboxes");
            n.AppendChild(list);
            foreach (var checkbox in Checkboxes)
            {
                XmlElement feld = doc.CreateElement("feld");
                // The entry writes its own base and checkbox elements into the feld element.
                checkbox.Save(doc, feld);
                list.AppendChild(feld);
            }
        }

        public override void Load(XmlNode n)
        {
            base.Load(n);
            SingleLine = LoadSaveLogic.GetNode(n, "singleline", false);
            Checkboxes.Clear();
            foreach (XmlNode feld in n.SelectNodes("checkboxes/feld"))
            {
                // Each entry is created as CheckboxData, whatever typ its element holds.
                var checkbox = new CheckboxData();
                checkbox.Load(feld);
                Checkboxes.Add(checkbox);
            }
        }

        public bool SingleLine
        {
            get => singleLine;
            set => Set(() => SingleLine, ref singleLine, value);
        }
    }
}
