using System.Xml;

namespace FormMakerLogic.Model
{
    /// <summary>
    /// Password Input
    /// </summary>
    public class PasswordData : AFormFieldData
    {

        /// <summary>
        /// pw type
        /// </summary>
        public const string TYPEPW = "TPassField";
        /// <summary>
        /// The defaults "15" and "100" apply to new fields only; Load turns missing elements into
        /// "".
        /// </summary>
        private bool vorgabeloeschen = false;
        private string vorgabewert = "";
        private string groesse = "15";
        private string maxLaenge = "100";

        /// <summary>
        /// Initializes a new instance of the <see cref="PasswordData"/> class.
        /// </summary>
        public PasswordData()
        {
            typ = TYPEPW;
        }

        /// <summary>
        /// Load the data
        /// </summary>
        /// <param name="n"></param>
        public override void Load(XmlNode n)
        {
            base.Load(n);
            // All values are assigned straight to fields, so no change notification is raised
            // during Load.
            vorgabewert = LoadSaveLogic.GetNode(n, "vorgabewert", "");
            groesse = LoadSaveLogic.GetNode(n, "groesse", "");
            maxLaenge = LoadSaveLogic.GetNode(n, "maxLaenge", "");
            vorgabeloeschen = LoadSaveLogic.GetNode(n, "vorgabeloeschen", false);
        }

        /// <summary>
        /// Save the data
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="n"></param>
        public override void Save(XmlDocument doc, XmlElement n)
        {
            base.Save(doc, n);
            // Element names match the ones read in Load, so a save and reload round-trips every
            // field.
            LoadSaveLogic.AddElement(doc, n, "vorgabewert", vorgabewert);
            LoadSaveLogic.AddElement(doc, n, "groesse", groesse);
            LoadSaveLogic.AddElement(doc, n, "maxLaenge", maxLaenge);
            LoadSaveLogic.AddElement(doc, n, "vorgabeloeschen", vorgabeloeschen);
        }

        /// <summary>
        /// Get stored value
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
        /// get size of the element
        /// </summary>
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
        /// Get allowed number of char
        /// </summary>
        public string MaxLaenge
        {
            get
            {
                return maxLaenge;
            }
            set
            {
                Set(() => MaxLaenge, ref maxLaenge, value);
            }
        }

        /// <summary>
        /// Get delete predefined value
        /// </summary>
        public bool Vorgabeloeschen
        {
            get
            {
                return vorgabeloeschen;
            }
            set
            {
                Set(() => Vorgabeloeschen, ref vorgabeloeschen, value);
            }
        }
    }
}
