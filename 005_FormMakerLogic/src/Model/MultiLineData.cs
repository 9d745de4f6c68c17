/*
 * Describes a multi-line text field of a form: default text, maximum length, height and width, a
 * flag named vorgabeloeschen, and a character-count display with its text. Save appends one child
 * element per setting after the base field data, and Load reads the same element names back. Both
 * methods must keep those names in step, or values fall back to Load's defaults on a round trip.
 */
using System.Xml;

namespace FormMakerLogic.Model
{
    /// <summary>
    /// Multilinetext
    /// </summary>
    public class MultiLineData : AFormFieldData
    {

        /// <summary>
        /// Multilinetext
        /// </summary>
        public const string TYPE = "TMehrzField";
        private bool vorgabeloeschen = false;
        private bool zeichenAnzeige;
        private string vorgabewert = "";
        /// <summary>
        /// Kept as text, and an empty string is the default both here and in Load.
        /// </summary>
        private string maxLaenge = "";
        /// <summary>
        /// Height and width start as "5" and "40" for a new field, but Load replaces them with
        /// empty strings when a saved node lacks hoehe or breite.
        /// </summary>
        private string hoehe = "5";
        private string breite = "40";
        private string zeichenAnzeigeText = "";

        /// <summary>
        /// Initializes a new instance of the <see cref="MultiLineData"/> class.
        /// </summary>
        public MultiLineData()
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
            base.Save(doc, n);
            LoadSaveLogic.AddElement(doc, n, "vorgabewert", vorgabewert);
            LoadSaveLogic.AddElement(doc, n, "maxLaenge", maxLaenge);
            LoadSaveLogic.AddElement(doc, n, "vorgabeloeschen", vorgabeloeschen);
            LoadSaveLogic.AddElement(doc, n, "hoehe", hoehe);
            LoadSaveLogic.AddElement(doc, n, "breite", breite);
            LoadSaveLogic.AddElement(doc, n, "zeichenAnzeige", zeichenAnzeige);
            LoadSaveLogic.AddElement(doc, n, "zeichenAnzeigeText", zeichenAnzeigeText);

        }

        /// <summary>
        /// Lade die Daten
        /// </summary>
        /// <param name="n"></param>
        public override void Load(XmlNode n)
        {
            base.Load(n);
            vorgabewert = LoadSaveLogic.GetNode(n, "vorgabewert", "");
            maxLaenge = LoadSaveLogic.GetNode(n, "maxLaenge", "");
            vorgabeloeschen = LoadSaveLogic.GetNode(n, "vorgabeloeschen", false);
            // Height and width go through their setters, so loading raises change notifications
            // for them. The other settings are assigned to fields and raise none.
            Hoehe = LoadSaveLogic.GetNode(n, "hoehe", "");
            Breite = LoadSaveLogic.GetNode(n, "breite", "");
            // A missing zeichenAnzeige element reads as false.
            zeichenAnzeige = LoadSaveLogic.GetNode(n, "zeichenAnzeige", false);
            zeichenAnzeigeText = LoadSaveLogic.GetNode(n, "zeichenAnzeigeText", "");

            // Meldung is read from the "meldung" element after base.Load, and a missing element
            // makes it an empty string.
            Meldung = LoadSaveLogic.GetNode(n, "meldung", "");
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
                // Setters go through Set with a property expression, which names the property to
                // notify about; every setting below follows that pattern.
                Set(() => Vorgabewert, ref vorgabewert, value);
            }
        }

        /// <summary>
        /// Get the max length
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
        /// Get 'delete predefined value'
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

        /// <summary>
        /// Get height
        /// </summary>
        public string Hoehe
        {
            get
            {
                return hoehe;
            }
            set
            {
                Set(() => Hoehe, ref hoehe, value);
            }
        }

        /// <summary>
        /// Get width
        /// </summary>
        public string Breite
        {
            get
            {
                return breite;
            }
            set
            {
                Set(() => Breite, ref breite, value);
            }
        }

        /// <summary>
        /// Get state of char number display
        /// </summary>
        public bool ZeichenAnzeige
        {
            get
            {
                return zeichenAnzeige;
            }
            set
            {
                // Together with ZeichenAnzeigeText it is saved and loaded as a pair of adjacent
                // elements.
                Set(() => ZeichenAnzeige, ref zeichenAnzeige, value);
            }
        }

        /// <summary>
        /// Get text of char number display
        /// </summary>
        public string ZeichenAnzeigeText
        {
            get
            {
                return zeichenAnzeigeText;
            }
            set
            {
                Set(() => ZeichenAnzeigeText, ref zeichenAnzeigeText, value);
            }
        }
    }
}
