/*
 * Selection option whose choices each carry a price, kept in an observable collection of
 * SelectPriceItem. Load reads the label, default and radio flag, then one item per
 * elements/element node; Save writes them back with the price formatted by NumberFormatter.
 * CopyObject builds new item objects, so the copy and the original do not share items.
 */
using System.Collections.ObjectModel;
using System.Xml;
using FormMakerLogic;

namespace OrderFormLogic.Model.Options
{
    public class SelectPriceOption : AOption
    {
        private ObservableCollection<SelectPriceItem> _items = new ObservableCollection<SelectPriceItem>();

        /// <summary>
        /// The setter replaces the whole collection, so anything bound to the old collection no
        /// longer sees changes.
        /// </summary>
        public ObservableCollection<SelectPriceItem> Items { get => _items; set => _items = value; }

        public bool IsRadio { get; set; }

        public override AOption CopyObject()
        {
            SelectPriceOption op = new SelectPriceOption();
            op.DefaultValue = DefaultValue;
            op.NameLabel = NameLabel;
            op.IsRadio = IsRadio;
            // Each item is copied field by field into a new SelectPriceItem rather than added by
            // reference.
            foreach (var item in _items)
            {
                var tmp = new SelectPriceItem();
                tmp.Name = item.Name;
                tmp.Price = item.Price;
                op.Items.Add(tmp);
            }
            return op;
        }

        public override void Load(XmlNode n)
        {
            _nameLabel = LoadSaveLogic.GetNode(n, "beschriftung", "");
            _defaultValue = LoadSaveLogic.GetNode(n, "defaultWert", "");
            IsRadio = LoadSaveLogic.GetNode(n, "radio", false);
            // Loaded items are appended to the existing list without clearing it first.
            var itemsList = n.SelectNodes("elements/element");

            foreach (XmlNode nsNode in itemsList)
            {
                string name = LoadSaveLogic.GetNode(nsNode, "name", "");
                // A missing "preis" node becomes "0", which parses to a zero price.
                string preis = LoadSaveLogic.GetNode(nsNode, "preis", "0");
                SelectPriceItem item = new SelectPriceItem(name, preis);
                _items.Add(item);
            }
        }

        public override void Save(XmlDocument doc, XmlElement n)
        {
            LoadSaveLogic.AddElement(doc, n, "beschriftung", _nameLabel);
            LoadSaveLogic.AddElement(doc, n, "defaultWert", _defaultValue);
            // The "elements" container is written before "radio" and "typ", and each price is
            // saved as a formatted string, the same form Load parses back.
            XmlElement elemsElem = doc.CreateElement("elements");
            n.AppendChild(elemsElem);

            foreach (var item in _items)
            {
                XmlElement itemElem = doc.CreateElement("element");
                elemsElem.AppendChild(itemElem);

                LoadSaveLogic.AddElement(doc, itemElem, "name", item.Name);
                LoadSaveLogic.AddElement(doc, itemElem, "preis", NumberFormatter.ConvertPriceToString(item.Price));
            }

            LoadSaveLogic.AddElement(doc, n, "radio", IsRadio);
            LoadSaveLogic.AddElement(doc, n, "typ", "Price");
        }
    }
}
