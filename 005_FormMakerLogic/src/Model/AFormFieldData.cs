using System.Collections.ObjectModel;
using System.Xml;
using GalaSoft.MvvmLight;

namespace FormMakerLogic.Model
{
    /// <summary>
    /// Base of every form field: the settings all fields share, saved as child elements of the
    /// field node together with the type key "typ" that tells the loader which class to build.
    /// </summary>
    public abstract class AFormFieldData : ObservableObject
    {
        /// <summary>
        /// Type key written by Save; each subclass sets its TYPE in its constructor.
        /// </summary>
        protected string typ = "";

        private string name = "";
        private string beschriftung = "";
        private string beschriftungNach = "";
        private string tooltipText = "";
        private string meldung = "";
        private string pattern = "";
        private string guid = System.Guid.NewGuid().ToString();
        private bool pflicht;
        private bool cookie;
        private bool checkboxField;
        private int widthPercent;

        public string Typ => typ;

        public string Name
        {
            get => name;
            set => Set(() => Name, ref name, value);
        }

        public string Beschriftung
        {
            get => beschriftung;
            set => Set(() => Beschriftung, ref beschriftung, value);
        }

        public string BeschriftungNach
        {
            get => beschriftungNach;
            set => Set(() => BeschriftungNach, ref beschriftungNach, value);
        }

        public string TooltipText
        {
            get => tooltipText;
            set => Set(() => TooltipText, ref tooltipText, value);
        }

        public string Meldung
        {
            get => meldung;
            set => Set(() => Meldung, ref meldung, value);
        }

        public string Pattern
        {
            get => pattern;
            set => Set(() => Pattern, ref pattern, value);
        }

        public string Guid
        {
            get => guid;
            set => Set(() => Guid, ref guid, value);
        }

        /// <summary>
        /// HTML id of the field; taken from the Guid so it stays unique when names repeat.
        /// </summary>
        public string Id => "f" + guid.Replace("-", "");

        public bool Pflicht
        {
            get => pflicht;
            set => Set(() => Pflicht, ref pflicht, value);
        }

        public bool Cookie
        {
            get => cookie;
            set => Set(() => Cookie, ref cookie, value);
        }

        public bool CheckboxField
        {
            get => checkboxField;
            set => Set(() => CheckboxField, ref checkboxField, value);
        }

        /// <summary>
        /// Column width in a multi-column field; 0 or less means an equal share.
        /// </summary>
        public int WidthPercent
        {
            get => widthPercent;
            set => Set(() => WidthPercent, ref widthPercent, value);
        }

        /// <summary>
        /// Fields inside a multi-column or multi-page field; empty for the others.
        /// </summary>
        public ObservableCollection<AFormFieldData> SubFields { get; } = new ObservableCollection<AFormFieldData>();

        public virtual void Save(XmlDocument doc, XmlElement n)
        {
            LoadSaveLogic.AddElement(doc, n, "typ", typ);
            LoadSaveLogic.AddElement(doc, n, "name", name);
            LoadSaveLogic.AddElement(doc, n, "beschriftung", beschriftung);
            LoadSaveLogic.AddElement(doc, n, "beschriftungNach", beschriftungNach);
            LoadSaveLogic.AddElement(doc, n, "tooltipText", tooltipText);
            LoadSaveLogic.AddElement(doc, n, "meldung", meldung);
            LoadSaveLogic.AddElement(doc, n, "pattern", pattern);
            LoadSaveLogic.AddElement(doc, n, "guid", guid);
            LoadSaveLogic.AddElement(doc, n, "pflicht", pflicht);
            LoadSaveLogic.AddElement(doc, n, "cookie", cookie);
            LoadSaveLogic.AddElement(doc, n, "checkboxField", checkboxField);
            LoadSaveLogic.AddElement(doc, n, "widthPercent", widthPercent);
            XmlElement sub = doc.CreateElement("subfields");
            n.AppendChild(sub);
            foreach (var field in SubFields)
            {
                XmlElement feld = doc.CreateElement("feld");
                field.Save(doc, feld);
                sub.AppendChild(feld);
            }
        }

        public virtual void Load(XmlNode n)
        {
            Name = LoadSaveLogic.GetNode(n, "name", "");
            Beschriftung = LoadSaveLogic.GetNode(n, "beschriftung", "");
            BeschriftungNach = LoadSaveLogic.GetNode(n, "beschriftungNach", "");
            TooltipText = LoadSaveLogic.GetNode(n, "tooltipText", "");
            Meldung = LoadSaveLogic.GetNode(n, "meldung", "");
            Pattern = LoadSaveLogic.GetNode(n, "pattern", "");
            // A file without a guid keeps the one made for this new object.
            Guid = LoadSaveLogic.GetNode(n, "guid", guid);
            Pflicht = LoadSaveLogic.GetNode(n, "pflicht", false);
            Cookie = LoadSaveLogic.GetNode(n, "cookie", false);
            CheckboxField = LoadSaveLogic.GetNode(n, "checkboxField", false);
            WidthPercent = LoadSaveLogic.GetNode(n, "widthPercent", 0);
            SubFields.Clear();
            var loader = new LoadSaveLogic();
            foreach (XmlNode feld in n.SelectNodes("subfields/feld"))
            {
                SubFields.Add(loader.LoadFormField(feld));
            }
        }

        /// <summary>
        /// A copy of the same class made through Save and Load; with newGuid the copy gets its own
        /// Guid (and so its own HTML id).
        /// </summary>
        public AFormFieldData Clone(bool newGuid = true)
        {
            var doc = new XmlDocument();
            XmlElement n = doc.CreateElement("feld");
            doc.AppendChild(n);
            Save(doc, n);
            AFormFieldData copy = new LoadSaveLogic().LoadFormField(n);
            if (newGuid)
            {
                copy.Guid = System.Guid.NewGuid().ToString();
            }
            return copy;
        }

        /// <summary>
        /// The list among fields (or among their sub fields) that holds this field, or null.
        /// </summary>
        public ObservableCollection<AFormFieldData> GetListContainingField(ObservableCollection<AFormFieldData> fields)
        {
            return ModelHelper.GetListContainingField(this, fields);
        }
    }
}
