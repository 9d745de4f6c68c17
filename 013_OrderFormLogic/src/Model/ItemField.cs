/*
 * Holds one article row of the order form and converts it to and from an XML element. Save writes
 * typ Item first so that AItemField.LoadItemField builds this class. It then writes each value as
 * its own child element: prices through NumberFormatter, the type as its integer, and the options
 * under optionen, which OptionFactory.LoadOption turns back into objects on Load. Load gives each
 * missing element a default, so entries that lack some values still load. CopyObject returns a
 * copy that shares no image or option objects with its source.
 */
using FormMakerLogic;
using OrderFormLogic.Model.Options;
using System.Collections.Generic;
using System.Xml;

namespace OrderFormLogic.Model
{
    /// <summary>
    /// An article of the order form with its price, VAT rate and options.
    /// </summary>
    public class ItemField : AItemField
    {
        /// <summary>
        /// The order of the type combo boxes: 0 a quantity field, 1 a fixed price that always
        /// counts, 2 a checkbox.
        /// </summary>
        public enum ItemType
        {
            /// <summary>
            /// Saved as its integer in artikeltyp, so changing the order of these values changes
            /// what existing saved files mean. A missing artikeltyp loads as 0, NONE.
            /// </summary>
            NONE,
            FIXPRICE,
            CHECKBOX
        }

        public string Name { get; set; } = "";
        public string ArtikelNummer { get; set; } = "";
        public string Beschreibung { get; set; } = "";
        public string Link { get; set; } = "";
        public string Linklabel { get; set; } = "";
        public decimal Preis { get; set; }
        public decimal Mwst { get; set; }
        public bool MaxAmountEnabled { get; set; }
        /// <summary>
        /// Load also falls back to 10 when maxAmount is missing, so a new article and one without
        /// that element agree.
        /// </summary>
        public int MaxAmount { get; set; } = 10;
        public string AdditionalHint { get; set; } = "";
        public ItemImage Image { get; set; } = new ItemImage();
        public List<AOption> Optionen { get; set; } = new List<AOption>();
        public ItemType ArtikelTyp { get; set; } = ItemType.NONE;

        public override AItemField CopyObject()
        {
            // MemberwiseClone copies the strings and numbers but would leave Image and Optionen
            // shared with the source. Both are replaced below, so editing the copy's picture or
            // options leaves the original unchanged.
            var copy = (ItemField)MemberwiseClone();
            copy.Image = new ItemImage() { Base64 = Image.Base64 };
            copy.Optionen = new List<AOption>();
            foreach (var option in Optionen)
            {
                copy.Optionen.Add(option.CopyObject());
            }
            return copy;
        }

        public override void Save(XmlDocument doc, XmlElement n)
        {
            LoadSaveLogic.AddElement(doc, n, "typ", "Item");
            LoadSaveLogic.AddElement(doc, n, "name", Name);
            LoadSaveLogic.AddElement(doc, n, "artikelnummer", ArtikelNummer);
            LoadSaveLogic.AddElement(doc, n, "beschreibung", Beschreibung);
            LoadSaveLogic.AddElement(doc, n, "link", Link);
            LoadSaveLogic.AddElement(doc, n, "linklabel", Linklabel);
            // Price and VAT rate are both written by the price formatter, so Load has to read both
            // back with ConvertFromPriceStr.
            LoadSaveLogic.AddElement(doc, n, "preis", NumberFormatter.ConvertPriceToString(Preis));
            LoadSaveLogic.AddElement(doc, n, "mwst", NumberFormatter.ConvertPriceToString(Mwst));
            LoadSaveLogic.AddElement(doc, n, "maxAmountEnabled", MaxAmountEnabled);
            LoadSaveLogic.AddElement(doc, n, "maxAmount", MaxAmount);
            LoadSaveLogic.AddElement(doc, n, "additionalHint", AdditionalHint);
            LoadSaveLogic.AddElement(doc, n, "bild", Image.Base64);
            LoadSaveLogic.AddElement(doc, n, "artikeltyp", (int)ArtikelTyp);

            XmlElement options = doc.CreateElement("optionen");
            n.AppendChild(options);
            foreach (var option in Optionen)
            {
                XmlElement o = doc.CreateElement("option");
                options.AppendChild(o);
                option.Save(doc, o);
            }
        }

        public override void Load(XmlNode n)
        {
            Name = LoadSaveLogic.GetNode(n, "name", "");
            ArtikelNummer = LoadSaveLogic.GetNode(n, "artikelnummer", "");
            Beschreibung = LoadSaveLogic.GetNode(n, "beschreibung", "");
            Link = LoadSaveLogic.GetNode(n, "link", "");
            Linklabel = LoadSaveLogic.GetNode(n, "linklabel", "");
            Preis = NumberFormatter.ConvertFromPriceStr(LoadSaveLogic.GetNode(n, "preis", "0"));
            Mwst = NumberFormatter.ConvertFromPriceStr(LoadSaveLogic.GetNode(n, "mwst", "0"));
            MaxAmountEnabled = LoadSaveLogic.GetNode(n, "maxAmountEnabled", false);
            MaxAmount = LoadSaveLogic.GetNode(n, "maxAmount", 10);
            AdditionalHint = LoadSaveLogic.GetNode(n, "additionalHint", "");
            // Sets Base64 on the existing Image object instead of creating a new one.
            Image.Base64 = LoadSaveLogic.GetNode(n, "bild", "");
            ArtikelTyp = (ItemType)LoadSaveLogic.GetNode(n, "artikeltyp", 0);

            // Cleared first, so loading into an object that already has options replaces them
            // rather than adding to them.
            Optionen.Clear();
            foreach (XmlNode o in n.SelectNodes("optionen/option"))
            {
                Optionen.Add(OptionFactory.LoadOption(o));
            }
        }
    }
}
