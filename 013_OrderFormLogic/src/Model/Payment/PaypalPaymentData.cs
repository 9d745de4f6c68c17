/*
 * Holds the PayPal payment settings (receiving address, sandbox flag and currency code) on top of
 * the state APaymentOption keeps, and stores them as child elements of the option's XML node. Init
 * and LoadFromXml assign the fields directly and bypass the setters, so those steps do not
 * themselves mark the project dirty. Each override runs the base version first.
 */
using FormMakerLogic;
using System.Xml;

namespace OrderFormLogic.Model.Payment
{
    /// <summary>
    /// Payment by PayPal to the given address, in the given currency code, optionally against the
    /// PayPal sandbox.
    /// </summary>
    public class PaypalPaymentData : APaymentOption
    {
        private string _address = "";

        private bool _sandbox;

        private string _currency = "EUR";

        /// <summary>
        /// Every assignment through a setter flags the open project as changed, even when the value
        /// is the same.
        /// </summary>
        public string Address { get => _address; set { _address = value; OfProjectLogic.Instance.Dirty = true; } }
        public bool Sandbox { get => _sandbox; set { _sandbox = value; OfProjectLogic.Instance.Dirty = true; } }
        public string Currency { get => _currency; set { _currency = value; OfProjectLogic.Instance.Dirty = true; } }

        public override void Init()
        {
            base.Init();
            _address = "";
            _sandbox = false;
            _currency = "EUR";
        }

        public override void LoadFromXml(XmlNode n)
        {
            base.LoadFromXml(n);
            _address = LoadSaveLogic.GetNode(n, "Address", "");
            _sandbox = LoadSaveLogic.GetNode(n, "Sandbox", false);
            // A missing Currency element falls back to "EUR", the same value Init sets.
            _currency = LoadSaveLogic.GetNode(n, "Currency", "EUR");
        }

        public override void SaveToXml(XmlDocument doc, XmlElement n)
        {
            base.SaveToXml(doc, n);
            LoadSaveLogic.AddElement(doc, n, "Address", _address);
            LoadSaveLogic.AddElement(doc, n, "Sandbox", _sandbox);
            LoadSaveLogic.AddElement(doc, n, "Currency", _currency);
        }
    }
}
