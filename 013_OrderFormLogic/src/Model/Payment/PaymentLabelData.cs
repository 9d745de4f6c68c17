using FormMakerLogic;
using GalaSoft.MvvmLight;
using System.Xml;

namespace OrderFormLogic.Model.Payment
{
    /// <summary>
    /// The texts of the payment block of the form; after Init and LoadFromXml bound views are
    /// told that every text may have changed.
    /// </summary>
    public class PaymentLabelData : ObservableObject
    {
        public string EdtPayment { get; set; } = "Payment";
        public string EdtPrepayment { get; set; } = "Bank transfer";
        public string EdtPrepaymentLabel { get; set; } = "Pay in advance by bank transfer. You get our bank details by e-mail.";
        public string EdtDebit { get; set; } = "SEPA direct debit";
        public string EdtDebitLabel { get; set; } = "The amount is debited from your account.";
        public string EdtAccountHolder { get; set; } = "Account holder";
        public string EdtIban { get; set; } = "IBAN";
        public string EdtBic { get; set; } = "BIC";
        public string EdtPaypal { get; set; } = "PayPal";
        public string EdtPaypalLabel { get; set; } = "Pay with PayPal after sending the order.";
        public string EdtPrepayment2 { get; set; } = "Bank transfer";
        public string EdtPrepaymentLabel2 { get; set; } = "Pay in advance by bank transfer. You get our bank details by e-mail.";

        /// <summary>
        /// Back to the texts of a new project, in place, so bound views stay bound.
        /// </summary>
        public void Init()
        {
            var doc = new XmlDocument();
            XmlElement n = doc.CreateElement("Labels");
            new PaymentLabelData().SaveToXml(doc, n);
            LoadFromXml(n);
        }

        public void LoadFromXml(XmlNode n)
        {
            LoadSaveLogic.LoadProperties(n, this, typeof(PaymentLabelData));
            RaisePropertyChanged(string.Empty);
        }

        public void SaveToXml(XmlDocument doc, XmlElement n)
        {
            LoadSaveLogic.SaveProperties(doc, n, this, typeof(PaymentLabelData));
        }
    }
}
