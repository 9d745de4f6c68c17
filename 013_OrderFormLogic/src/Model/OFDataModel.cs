/*
 * Extends the form project model with the order form's articles, payment block, price settings and
 * the labels of the order table and mail. Every settable value goes through SetDirty, which raises
 * change notification through Set and marks the project dirty only when the value really changes.
 * Save writes the base model, then this class's properties through LoadSaveLogic.SaveProperties,
 * then the articles under artikelliste and the payment block under PaymentData. Load reads them
 * back in the same order. ItemFields and PaymentData are get-only, so views bound to them stay
 * bound while Init and Load refill them.
 */
using FormMakerLogic;
using FormMakerLogic.Model;
using OrderFormLogic.Model.Payment;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Xml;

namespace OrderFormLogic.Model
{
    /// <summary>
    /// The order form project: the form project of DataModel plus the articles, the payment
    /// block, the price settings and the texts of the order table and mail. It is the one model
    /// of OfProjectLogic, so Model and OFModel are the same object; New and Load reset it in place.
    /// </summary>
    public class OFDataModel : DataModel
    {
        /// <summary>
        /// Holds articles and text blocks in display order. There is no setter, so the collection
        /// is only refilled in place.
        /// </summary>
        public ObservableCollection<AItemField> ItemFields { get; } = new ObservableCollection<AItemField>();

        public PaymentData PaymentData { get; } = new PaymentData();

        /// <summary>
        /// The default 0 means prices are gross, with VAT already included.
        /// </summary>
        private int _tax = 0;
        /// <summary>
        /// How prices are given: Enums.TAXTYPE_VALUES, 0 gross (VAT included), 1 net (VAT added).
        /// </summary>
        public int Tax { get => _tax; set => SetDirty(ref _tax, value); }

        private int _decimalPlace = 2;
        public int DecimalPlace { get => _decimalPlace; set => SetDirty(ref _decimalPlace, value); }

        private string _customDecimalSeperator = ",";
        public string CustomDecimalSeperator { get => _customDecimalSeperator; set => SetDirty(ref _customDecimalSeperator, value); }

        private bool _generateId = false;
        public bool GenerateId { get => _generateId; set => SetDirty(ref _generateId, value); }

        private bool _w3CompactOptions = false;
        public bool W3CompactOptions { get => _w3CompactOptions; set => SetDirty(ref _w3CompactOptions, value); }

        private bool _forceVat = false;
        public bool ForceVat { get => _forceVat; set => SetDirty(ref _forceVat, value); }

        private bool _checkZeroAmount = false;
        public bool CheckZeroAmount { get => _checkZeroAmount; set => SetDirty(ref _checkZeroAmount, value); }

        private string _checkZeroErrorMessage = "Please order at least one article.";
        public string CheckZeroErrorMessage { get => _checkZeroErrorMessage; set => SetDirty(ref _checkZeroErrorMessage, value); }

        private string _edtAnzahl = "Quantity";
        public string EdtAnzahl { get => _edtAnzahl; set => SetDirty(ref _edtAnzahl, value); }

        private string _edtBeschreibung = "Description";
        public string EdtBeschreibung { get => _edtBeschreibung; set => SetDirty(ref _edtBeschreibung, value); }

        private string _edtEinzelpreis = "Unit price";
        public string EdtEinzelpreis { get => _edtEinzelpreis; set => SetDirty(ref _edtEinzelpreis, value); }

        private string _edtGesamtpreis = "Total price";
        public string EdtGesamtpreis { get => _edtGesamtpreis; set => SetDirty(ref _edtGesamtpreis, value); }

        private string _edtWaehrung = "€";
        public string EdtWaehrung { get => _edtWaehrung; set => SetDirty(ref _edtWaehrung, value); }

        private string _edtGesamtLabel = "Total";
        public string EdtGesamtLabel { get => _edtGesamtLabel; set => SetDirty(ref _edtGesamtLabel, value); }

        private string _edtGesamtSumme = "Net total";
        public string EdtGesamtSumme { get => _edtGesamtSumme; set => SetDirty(ref _edtGesamtSumme, value); }

        private string _edtMwstLabel = "VAT";
        public string EdtMwstLabel { get => _edtMwstLabel; set => SetDirty(ref _edtMwstLabel, value); }

        private string _edtAddLabel = "Add";
        public string EdtAddLabel { get => _edtAddLabel; set => SetDirty(ref _edtAddLabel, value); }

        private string _edtTabKopfColor = "C0C0C0";
        public string EdtTabKopfColor { get => _edtTabKopfColor; set => SetDirty(ref _edtTabKopfColor, value); }

        private string _text_article = "Article";
        public string Text_article { get => _text_article; set => SetDirty(ref _text_article, value); }

        private string _text_artno = "Art. no.";
        public string Text_artno { get => _text_artno; set => SetDirty(ref _text_artno, value); }

        private string _text_amount = "Quantity";
        public string Text_amount { get => _text_amount; set => SetDirty(ref _text_amount, value); }

        private string _text_vat = "VAT";
        public string Text_vat { get => _text_vat; set => SetDirty(ref _text_vat, value); }

        private string _text_options = "Options";
        public string Text_options { get => _text_options; set => SetDirty(ref _text_options, value); }

        private string _text_single_price = "Unit price";
        public string Text_single_price { get => _text_single_price; set => SetDirty(ref _text_single_price, value); }

        private string _text_price = "Price";
        public string Text_price { get => _text_price; set => SetDirty(ref _text_price, value); }

        private string _text_total_price = "Total price";
        public string Text_total_price { get => _text_total_price; set => SetDirty(ref _text_total_price, value); }

        private string _text_date = "Date";
        public string Text_date { get => _text_date; set => SetDirty(ref _text_date, value); }

        private string _text_time = "Time";
        public string Text_time { get => _text_time; set => SetDirty(ref _text_time, value); }

        private string _text_orderdata = "Order data";
        public string Text_orderdata { get => _text_orderdata; set => SetDirty(ref _text_orderdata, value); }

        private string _text_custdata = "Customer data";
        public string Text_custdata { get => _text_custdata; set => SetDirty(ref _text_custdata, value); }

        private string _text_order = "Order";
        public string Text_order { get => _text_order; set => SetDirty(ref _text_order, value); }

        private string _text_ip_info = "IP information";
        public string Text_ip_info { get => _text_ip_info; set => SetDirty(ref _text_ip_info, value); }

        private string _text_ip_adresse = "IP address";
        public string Text_ip_adresse { get => _text_ip_adresse; set => SetDirty(ref _text_ip_adresse, value); }

        private string _text_ip_agent = "Browser";
        public string Text_ip_agent { get => _text_ip_agent; set => SetDirty(ref _text_ip_agent, value); }

        /// <summary>
        /// CallerMemberName fills propertyName with the calling property, such as Tax, so the
        /// change event names the right property. Dirty is set only when Set reports a change.
        /// Assigning Tax = 0 while it is already 0 therefore leaves a clean project clean.
        /// </summary>
        private void SetDirty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (Set(propertyName, ref field, value))
            {
                ProjectLogic.Instance.Dirty = true;
            }
        }

        /// <summary>
        /// The base resets the plain values of both classes; the articles and the payment block
        /// are emptied in place.
        /// </summary>
        public override void Init()
        {
            base.Init();
            // Cleared rather than replaced, because views hold this same collection.
            ItemFields.Clear();
            // Besides resetting its values, PaymentData.Init raises change notification for the
            // payment views.
            PaymentData.Init();
        }

        public override void Save(XmlDocument doc, XmlElement n)
        {
            // The base content and this class's properties go into the same element n, ahead of
            // the articles and the payment block.
            base.Save(doc, n);
            LoadSaveLogic.SaveProperties(doc, n, this, typeof(OFDataModel));

            XmlElement items = doc.CreateElement("artikelliste");
            n.AppendChild(items);
            // Articles are written in collection order, and Load adds them back in document order,
            // so the list keeps its order through a save and reload.
            foreach (var field in ItemFields)
            {
                XmlElement item = doc.CreateElement("artikel");
                // Each entry writes its own typ, which LoadItemField reads on Load to pick
                // ItemField or TextField.
                field.Save(doc, item);
                items.AppendChild(item);
            }

            // This element name must match the SelectSingleNode("PaymentData") call in Load.
            XmlElement payment = doc.CreateElement("PaymentData");
            n.AppendChild(payment);
            PaymentData.SaveToXml(doc, payment);
        }

        public override void Load(XmlNode n)
        {
            base.Load(n);
            LoadSaveLogic.LoadProperties(n, this, typeof(OFDataModel));

            // Adds to ItemFields without clearing it. The model must be emptied with Init before
            // loading, or earlier articles stay in the list.
            foreach (XmlNode item in n.SelectNodes("artikelliste/artikel"))
            {
                ItemFields.Add(AItemField.LoadItemField(item));
            }

            // PaymentData.LoadFromXml resets the block first. Values missing from the file
            // therefore come back as defaults, not as leftovers from the previous project.
            PaymentData.LoadFromXml(n.SelectSingleNode("PaymentData"));
        }
    }
}
