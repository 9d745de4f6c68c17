/*
 * Represents one selectable entry of a popup list with its text and two selection flags, exposed
 * as observable properties so that bound views see changes. Save writes the three values as child
 * elements of a given node, Load reads them back through the setters, and Clone produces an
 * independent copy.
 */
using GalaSoft.MvvmLight;
using System.Xml;

namespace FormMakerLogic.Model
{
    /// <summary>
    /// PopupSelectItem
    /// </summary>
    public class PopupSelectItem : ObservableObject
    {
        /// <summary>
        /// Get/set the text
        /// </summary>
        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                Set(() => Text, ref text, value);
            }
        }

        /// <summary>
        /// Get/set the Preselected property
        /// </summary>
        public bool Preselected
        {
            get
            {
                return preselected;
            }
            set
            {
                Set(() => Preselected, ref preselected, value);
            }
        }

        /// <summary>
        /// Get/set the AlwaysSelected property
        /// </summary>
        public bool AlwaysSelected
        {
            get
            {
                return alwaySelected;
            }
            set
            {
                Set(() => AlwaysSelected, ref alwaySelected, value);
            }
        }

        /// <summary>
        /// Save data
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="n"></param>
        public void Save(XmlDocument doc, XmlElement n)
        {
            // All three values are written as strings, and the flags become "True" or "False"
            // through bool.ToString.
            LoadSaveLogic.AddElement(doc, n, "Text", Text.ToString());
            LoadSaveLogic.AddElement(doc, n, "Preselected", Preselected.ToString());
            LoadSaveLogic.AddElement(doc, n, "AlwaysSelected", AlwaysSelected.ToString());
        }

        /// <summary>
        /// Load data
        /// </summary>
        /// <param name="n"></param>
        public void Load(XmlNode n)
        {
            // Assigning through the properties raises a change notification for each value that
            // differs. Missing elements give an empty text and false flags.
            Text = LoadSaveLogic.GetNode(n, "Text", "");
            Preselected = LoadSaveLogic.GetNode(n, "Preselected", false);
            AlwaysSelected = LoadSaveLogic.GetNode(n, "AlwaysSelected", false);
        }

        /// <summary>
        /// clone myself
        /// </summary>
        /// <returns></returns>
        public PopupSelectItem Clone()
        {
            // The copy carries only the three values, not any handlers attached to the original's
            // PropertyChanged.
            return new PopupSelectItem
            {
                Text = Text,
                Preselected = Preselected,
                AlwaysSelected = AlwaysSelected
            };
        }

        private string text = "";
        private bool preselected;
        private bool alwaySelected;
    }
}
