/*
 * Groups the payment on/off switch, PayPal, SEPA direct debit, two bank transfer methods and the
 * payment labels. Each part is a get-only object that lives as long as this instance. SaveToXml
 * writes Active and then one child element per part. LoadFromXml first resets everything with
 * Init, then reads each part whose element is present, so a missing part keeps its defaults. Init
 * and LoadFromXml write the backing fields directly, which leaves the project's dirty flag alone,
 * and both end with RaiseAll so bound views reread every value.
 */
using FormMakerLogic;
using GalaSoft.MvvmLight;
using System.Xml;

namespace OrderFormLogic.Model.Payment
{
    /// <summary>
    /// The payment block of the order form: on or off, the three methods and their texts. Init
    /// and LoadFromXml reset the same objects in place and tell bound views.
    /// </summary>
    public class PaymentData : ObservableObject
    {
        private bool _active;

        public bool Active { get => _active; set { _active = value; OfProjectLogic.Instance.Dirty = true; } }

        public PaypalPaymentData PaypalPaymentData { get; } = new PaypalPaymentData();
        public SepaDebitData SepaDebitData { get; } = new SepaDebitData();
        public BankTransferData BankTransferData { get; } = new BankTransferData();
        /// <summary>
        /// A second bank transfer method, separate from the first, saved under BankTransfer2.
        /// </summary>
        public BankTransferData BankTransferData2 { get; } = new BankTransferData();
        public PaymentLabelData PaymentLabelData { get; } = new PaymentLabelData();

        public void Init()
        {
            _active = false;
            PaypalPaymentData.Init();
            SepaDebitData.Init();
            BankTransferData.Init();
            BankTransferData2.Init();
            PaymentLabelData.Init();
            RaiseAll();
        }

        public void LoadFromXml(XmlNode n)
        {
            // Init runs first so parts missing from n end at their defaults. The RaiseAll that
            // Init sends is repeated at the end, once the loaded values are in place.
            Init();
            _active = LoadSaveLogic.GetNode(n, "Active", false);
            LoadPart(n, "Paypal", PaypalPaymentData);
            LoadPart(n, "SepaDebit", SepaDebitData);
            LoadPart(n, "BankTransfer", BankTransferData);
            LoadPart(n, "BankTransfer2", BankTransferData2);
            XmlNode labels = n.SelectSingleNode("Labels");
            // With no Labels element, the label texts stay at the new-project values that Init
            // just set.
            if (labels != null)
            {
                PaymentLabelData.LoadFromXml(labels);
            }
            RaiseAll();
        }

        public void SaveToXml(XmlDocument doc, XmlElement n)
        {
            LoadSaveLogic.AddElement(doc, n, "Active", _active);
            PaypalPaymentData.SaveToXml(doc, AddPart(doc, n, "Paypal"));
            SepaDebitData.SaveToXml(doc, AddPart(doc, n, "SepaDebit"));
            BankTransferData.SaveToXml(doc, AddPart(doc, n, "BankTransfer"));
            BankTransferData2.SaveToXml(doc, AddPart(doc, n, "BankTransfer2"));
            PaymentLabelData.SaveToXml(doc, AddPart(doc, n, "Labels"));
        }

        private void RaiseAll()
        {
            // An empty property name tells listeners that every property of the object may have
            // changed. PaymentLabelData is not raised here, because its own Init and LoadFromXml
            // already do this.
            RaisePropertyChanged(string.Empty);
            PaypalPaymentData.RaisePropertyChanged(string.Empty);
            SepaDebitData.RaisePropertyChanged(string.Empty);
            BankTransferData.RaisePropertyChanged(string.Empty);
            BankTransferData2.RaisePropertyChanged(string.Empty);
        }

        private static void LoadPart(XmlNode n, string name, APaymentOption option)
        {
            // The name is a child element of n, for example Paypal, matching the element AddPart
            // created on save.
            XmlNode part = n.SelectSingleNode(name);
            if (part != null)
            {
                option.LoadFromXml(part);
            }
        }

        private static XmlElement AddPart(XmlDocument doc, XmlElement n, string name)
        {
            XmlElement part = doc.CreateElement(name);
            n.AppendChild(part);
            return part;
        }
    }
}
