/*
 * SEPA direct-debit settings: creditor information, account holder, IBAN, BIC, creditor identifier
 * and mandate reference, all strings that start empty. Each property setter also sets the
 * project's Dirty flag. Init and LoadFromXml write the fields directly, so resetting or loading
 * does not mark the project dirty. Both of these and SaveToXml call the base version first, then
 * handle the six values under element names that must match between load and save.
 */
using FormMakerLogic;
using System.Xml;

namespace OrderFormLogic.Model.Payment
{
    public class SepaDebitData : APaymentOption
    {
        private string _creditorInformation = "";

        private string _accountHolder= "";

        private string _iban= "";

        private string _bic= "";

        private string _creditorIdentifier= "";

        private string _mandateReference= "";

        public string CreditorInformation { get => _creditorInformation; set { _creditorInformation = value; OfProjectLogic.Instance.Dirty = true; } }
        public string AccountHolder { get => _accountHolder; set { _accountHolder = value; OfProjectLogic.Instance.Dirty = true; } }
        public string Iban { get => _iban; set { _iban = value; OfProjectLogic.Instance.Dirty = true; } }
        public string Bic { get => _bic; set { _bic = value; OfProjectLogic.Instance.Dirty = true; } }
        public string CreditorIdentifier { get => _creditorIdentifier; set { _creditorIdentifier = value; OfProjectLogic.Instance.Dirty = true; } }
        public string MandateReference { get => _mandateReference; set { _mandateReference = value; OfProjectLogic.Instance.Dirty = true; } }

        /// <summary>
        /// Resets the base state first, then clears all six values without touching the Dirty flag.
        /// </summary>
        public override void Init()
        {
            base.Init();
            _creditorInformation = "";
            _accountHolder = "";
            _iban = "";
            _bic = "";
            _creditorIdentifier = "";
            _mandateReference = "";

        }

        /// <summary>
        /// Each value falls back to an empty string when its node is missing; the names read here
        /// must match those written by SaveToXml.
        /// </summary>
        public override void LoadFromXml(XmlNode n)
        {
            base.LoadFromXml(n);
            _creditorInformation = LoadSaveLogic.GetNode(n, "CreditorInformation", "");
            _accountHolder = LoadSaveLogic.GetNode(n, "AccountHolder", "");
            _iban = LoadSaveLogic.GetNode(n, "Iban", "");
            _bic = LoadSaveLogic.GetNode(n, "Bic", "");
            _creditorIdentifier = LoadSaveLogic.GetNode(n, "CreditorIdentifier", "");
            _mandateReference = LoadSaveLogic.GetNode(n, "MandateReference", "");
        }

        /// <summary>
        /// Writes the base data first, then one element per value, using the same names LoadFromXml
        /// reads.
        /// </summary>
        public override void SaveToXml(XmlDocument doc, XmlElement n)
        {
            base.SaveToXml(doc, n);
            LoadSaveLogic.AddElement(doc, n, "CreditorInformation", _creditorInformation);
            LoadSaveLogic.AddElement(doc, n, "AccountHolder", _accountHolder);
            LoadSaveLogic.AddElement(doc, n, "Iban", _iban);
            LoadSaveLogic.AddElement(doc, n, "Bic", _bic);
            LoadSaveLogic.AddElement(doc, n, "CreditorIdentifier", _creditorIdentifier);
            LoadSaveLogic.AddElement(doc, n, "MandateReference", _mandateReference);
        }
    }
}
