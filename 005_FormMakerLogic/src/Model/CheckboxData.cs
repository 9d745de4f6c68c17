/*
 * Describes one checkbox: a default-value string, its checked state, and an optional link with a
 * URL and a new-window flag. Save writes these after the base field elements, and Load reads them
 * back under the same element names, falling back to empty text and false. CheckboxListData reuses
 * this class for its entries, saving and loading each one inside its own feld element. The setters
 * raise PropertyChanged only and do not mark the project dirty.
 */
using System.Xml;

namespace FormMakerLogic.Model
{
    /// <summary>
    /// Single checkbox, optionally with its label as a link; also the entries of a checkbox list.
    /// </summary>
    public class CheckboxData : AFormFieldData
    {
        public const string TYPE = "TCheckField";

        private string vorgabewert = "";
        /// <summary>
        /// The underscore is needed because checked is a C# keyword.
        /// </summary>
        private bool _checked;
        private bool link;
        private string linkUrl = "";
        private bool linkNewWindow;

        public CheckboxData()
        {
            // Runs after the base constructor, so this is the value typ keeps.
            typ = TYPE;
        }

        public override void Save(XmlDocument doc, XmlElement n)
        {
            base.Save(doc, n);
            LoadSaveLogic.AddElement(doc, n, "vorgabewert", vorgabewert);
            LoadSaveLogic.AddElement(doc, n, "checked", _checked);
            LoadSaveLogic.AddElement(doc, n, "link", link);
            LoadSaveLogic.AddElement(doc, n, "linkUrl", linkUrl);
            LoadSaveLogic.AddElement(doc, n, "linkNewWindow", linkNewWindow);
        }

        public override void Load(XmlNode n)
        {
            base.Load(n);
            // Each name must match the one Save writes; a mismatch gives the default without any
            // error.
            Vorgabewert = LoadSaveLogic.GetNode(n, "vorgabewert", "");
            Checked = LoadSaveLogic.GetNode(n, "checked", false);
            Link = LoadSaveLogic.GetNode(n, "link", false);
            LinkUrl = LoadSaveLogic.GetNode(n, "linkUrl", "");
            LinkNewWindow = LoadSaveLogic.GetNode(n, "linkNewWindow", false);
        }

        public string Vorgabewert
        {
            get => vorgabewert;
            set => Set(() => Vorgabewert, ref vorgabewert, value);
        }

        public bool Checked
        {
            get => _checked;
            set => Set(() => Checked, ref _checked, value);
        }

        public bool Link
        {
            get => link;
            set => Set(() => Link, ref link, value);
        }

        public string LinkUrl
        {
            get => linkUrl;
            set => Set(() => LinkUrl, ref linkUrl, value);
        }

        public bool LinkNewWindow
        {
            get => linkNewWindow;
            set => Set(() => LinkNewWindow, ref linkNewWindow, value);
        }
    }
}
