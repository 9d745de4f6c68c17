namespace OrderFormLogic.Model.Payment
{
    /// <summary>
    /// Payment in advance by bank transfer; the mail text tells the customer where to pay.
    /// </summary>
    public class BankTransferData : APaymentOption
    {
    }
}
