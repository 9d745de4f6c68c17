using System.Xml;

namespace FormMakerLogic.Model
{
    /// <summary>
    /// Dropdown
    /// </summary>
    public class DropDownData : AFormFieldData
    {
        /// <summary>
        /// Dropdown type
        /// </summary>
        public const string TYPE = "TDropDownField";

        /// <summary>
        /// Only Vorgabewert, Groesse, Felder and Multiple are saved; Items is neither saved nor
        /// loaded here.
        /// </summary>
        private bool multiple = false;
        private string vorgabewert = "";
        private string groesse = "1";
        private string felder = "";

        /// <summary>
        /// Gets or sets the items.
        /// </summary>
        /// <value>
        /// The items.
        /// </value>
        public System.Collections.ObjectModel.ObservableCollection<ValueLabel> Items = new System.Collections.ObjectModel.ObservableCollection<ValueLabel>();

        /// <summary>
        /// Initializes a new instance of the <see cref="DropDownData"/> class.
        /// </summary>
        public DropDownData()
        {
            // The type string is written by the base Save and tells the loader which field class
            // to build, so it must stay equal to TYPE.
            typ = TYPE;
        }

        /// <summary>
        /// Saves the specified document.
        /// </summary>
        /// <param name="doc">The document.</param>
        /// <param name="n">The n.</param>
        public override void Save(XmlDocument doc, XmlElement n)
        {
            // Base fields are written first; the element names below must match the ones read in
            // Load.
            base.Save(doc, n);
            LoadSaveLogic.AddElement(doc, n, "vorgabewert", vorgabewert);
            LoadSaveLogic.AddElement(doc, n, "groesse", groesse);
            LoadSaveLogic.AddElement(doc, n, "felder", felder);
            LoadSaveLogic.AddElement(doc, n, "multiple", multiple);
        }

        /// <summary>
        /// Loads the specified n.
        /// </summary>
        /// <param name="n">The n.</param>
        public override void Load(XmlNode n)
        {
            base.Load(n);
            // A missing element loads as an empty string, not the constructor default of "1".
            vorgabewert = LoadSaveLogic.GetNode(n, "vorgabewert", "");
            groesse = LoadSaveLogic.GetNode(n, "groesse", "");

            // Load assigns the fields directly, so no change notification is raised for them; only
            // Felder goes through its setter.
            multiple = LoadSaveLogic.GetNode(n, "multiple", false);
            // Stored item lists are converted by CompatTools.ReplaceHashWithReturn before use,
            // while Save writes felder back unchanged.
            Felder = CompatTools.ReplaceHashWithReturn(LoadSaveLogic.GetNode(n, "felder", ""));
        }

        /// <summary>
        /// Gets or sets the vorgabewert.
        /// </summary>
        /// <value>
        /// The vorgabewert.
        /// </value>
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
        /// Gets or sets the groesse.
        /// </summary>
        /// <value>
        /// The groesse.
        /// </value>
        public string Groesse
        {
            get
            {
                return groesse;
            }
            set
            {
                Set(() => Groesse, ref groesse, value);
            }
        }

        /// <summary>
        /// Gets or sets the felder.
        /// </summary>
        /// <value>
        /// The felder.
        /// </value>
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
        /// Gets or sets a value indicating whether [multiple].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [multiple]; otherwise, <c>false</c>.
        /// </value>
        public bool Multiple
        {
            get
            {
                return multiple;
            }
            set
            {
                Set(() => Multiple, ref multiple, value);
            }
        }
    }
}
