using System.Xml;

namespace FormMakerLogic.Model
{
    /// <summary>
    /// permanent Radio button
    /// </summary>
    public class RadioButtonData : AFormFieldData
    {

        /// <summary>
        /// the radio button type
        /// </summary>
        public const string TYPE = "TRadioField";

        private bool singleline = false;
        private string vorgabewert = "";
        private string felder = "";

        /// <summary>
        /// Get the items
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<ValueLabel> Items = new System.Collections.ObjectModel.ObservableCollection<ValueLabel>();

        /// <summary>
        /// Initializes a new instance of the <see cref="RadioButtonData"/> class.
        /// </summary>
        public RadioButtonData()
        {
            typ = TYPE;
        }

        /// <summary>
        /// Save data
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="n"></param>
        public override void Save(XmlDocument doc, XmlElement n)
        {
            // Element names must match Load; Items is not persisted here.
            base.Save(doc, n);
            LoadSaveLogic.AddElement(doc, n, "vorgabewert", vorgabewert);
            LoadSaveLogic.AddElement(doc, n, "felder", felder);
            LoadSaveLogic.AddElement(doc, n, "singleline", singleline);
        }

        /// <summary>
        /// Load data
        /// </summary>
        /// <param name="n"></param>
        public override void Load(XmlNode n)
        {
            base.Load(n);
            // Item lists go through CompatTools.ReplaceHashWithReturn on load, as in DropDownData.
            Felder = CompatTools.ReplaceHashWithReturn(LoadSaveLogic.GetNode(n, "felder", ""));
            Singleline = LoadSaveLogic.GetNode(n, "singleline", false);
            // All three values use setters and raise notifications on load.
            Vorgabewert = LoadSaveLogic.GetNode(n, "vorgabewert", "");
        }

        /// <summary>
        /// Get predefined value
        /// </summary>
        public string Vorgabewert
        {
            get
            {
                return vorgabewert;
            }
            set
            {
                Set(() => Vorgabewert, ref vorgabewert, value);
            }
        }

        /// <summary>
        /// Get felder
        /// </summary>
        public string Felder
        {
            get
            {
                return felder;
            }
            set
            {
                Set(() => Felder, ref felder, value);
            }
        }

        /// <summary>
        /// Get / set if it is single line
        /// </summary>
        public bool Singleline
        {
            get
            {
                return singleline;
            }
            set
            {
                Set(() => Singleline, ref singleline, value);
            }
        }
    }
}
