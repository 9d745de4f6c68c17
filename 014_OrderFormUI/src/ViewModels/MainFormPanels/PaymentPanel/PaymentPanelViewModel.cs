/*
 * Gives the payment panel direct references to the current model's PaymentData and its
 * PaypalPaymentData, two BankTransferData and PaymentLabelData parts, so bindings edit the model
 * in place.
 */
using CommonFormMakerControlsWPF.ViewModels.MainFormPanels;
using OrderFormLogic;
using OrderFormLogic.Model;
using OrderFormLogic.Model.Payment;

namespace OrderFormUI.ViewModels.MainFormPanels.PaymentPanel
{
    public class PaymentPanelViewModel : ABaseMainFormViewModel
    {
        public OFDataModel OfModel { get; set; }

        public PaymentData PaymentData { get; set; }
        public PaypalPaymentData PaypalData { get; set; }
        public BankTransferData BankTransferData { get; set; }
        public BankTransferData BankTransferData2 { get; set; }
        public PaymentLabelData PaymentLabelData { get; set; }

        /// <summary>
        /// The references are captured once here; if OfProjectLogic later replaces OFModel or its
        /// PaymentData, these properties keep pointing at the earlier objects until they are
        /// reassigned.
        /// </summary>
        public PaymentPanelViewModel()
        {
            OfModel = OfProjectLogic.Instance.OFModel;
            PaymentData = OfProjectLogic.Instance.OFModel.PaymentData;
            PaypalData = OfProjectLogic.Instance.OFModel.PaymentData.PaypalPaymentData;
            BankTransferData = OfProjectLogic.Instance.OFModel.PaymentData.BankTransferData;
            BankTransferData2 = OfProjectLogic.Instance.OFModel.PaymentData.BankTransferData2;
            PaymentLabelData = OfProjectLogic.Instance.OFModel.PaymentData.PaymentLabelData;
        }
    }
}
