/*
 * Builds the payment section of the form from a template. When payment is active it fills the
 * template's placeholders with the configured labels and strips the parts of disabled payment
 * methods. Otherwise it yields an empty string.
 */
using FormMakerLogic.Export.Template;
using OrderFormLogic.Model;

namespace OrderFormLogic.Export.CommonExport
{
    public class PaymentGenerator
    {
        TemplateEngine tp;
        OFDataModel model;
        public PaymentGenerator(string templatePath, OFDataModel model)
        {
            // The template engine is created once per generator from templatePath, and Generate
            // fills that same instance.
            tp = new TemplateEngine(templatePath, false);
            this.model = model;
        }

        public string Generate()
        {
            string code = "";
            if (model.PaymentData.Active)
            {
                tp.Insert("bezahlung", model.PaymentData.PaymentLabelData.EdtPayment);
                tp.Insert("Vorkasse", model.PaymentData.PaymentLabelData.EdtPrepayment);
                tp.Insert("VorkasseLabel", model.PaymentData.PaymentLabelData.EdtPrepaymentLabel);
                tp.Insert("Lastschrift", model.PaymentData.PaymentLabelData.EdtDebit);
                tp.Insert("LastschriftLabel", model.PaymentData.PaymentLabelData.EdtDebitLabel);
                tp.Insert("Kontoinhaber", model.PaymentData.PaymentLabelData.EdtAccountHolder);
                tp.Insert("IBAN", model.PaymentData.PaymentLabelData.EdtIban);
                tp.Insert("BIC", model.PaymentData.PaymentLabelData.EdtBic);
                tp.Insert("paypal", model.PaymentData.PaymentLabelData.EdtPaypal);
                tp.Insert("PaypalLabel", model.PaymentData.PaymentLabelData.EdtPaypalLabel);
                // Each disabled method's named part is removed independently, so any combination
                // of the banktransfer, directdebit and paypal parts can remain.
                if(!model.PaymentData.BankTransferData.Active)
                tp.RemovePart("banktransfer");
                if (!model.PaymentData.SepaDebitData.Active)
                    tp.RemovePart("directdebit");
                if (!model.PaymentData.PaypalPaymentData.Active)
                    tp.RemovePart("paypal");
                code = tp.GetContent();
            }
            return code;
        }

    }
}
