/*
 * Code-behind for the payment settings panel, which offers two bank transfer methods and PayPal.
 * Checkbox handlers enable or disable the payment tabs, each method's group and its "default"
 * checkbox. Turning on a bank transfer while payments are enabled also sets the
 * sender-confirmation flag in the shared project model. The three "default" checkboxes are kept
 * mutually exclusive. The constructor attaches three placeholder controls to their text boxes,
 * each with the same two placeholder providers.
 */
using FormMakerLogic.Placeholder;
using OrderFormLogic;
using OrderFormLogic.Placeholders;
using OrderFormUI.ViewModels.MainFormPanels.PaymentPanel;
using System.Windows;
using System.Windows.Controls;
using CalroTro;

namespace OrderFormUI.Views.MainFormPanels
{
    /// <summary>
    /// Interaktionslogik für PaymentPanel.xaml
    /// </summary>
    public partial class PaymentPanel : UserControl
    {
        /// <summary>
        /// Set while CheckDefault_OnChecked changes the other default boxes, so checkbox events
        /// raised by those changes return at once instead of re-entering.
        /// </summary>
        private bool _updatingCheckbox;
        /// <summary>
        /// Looked up by the "ViewModel" resource key; the cast throws if that resource is not a
        /// PaymentPanelViewModel.
        /// </summary>
        public PaymentPanelViewModel ViewModel => (PaymentPanelViewModel) Resources["ViewModel"];

        public PaymentPanel()
        {
            InitializeComponent();

            // Runs after InitializeComponent because it reads the named controls to apply their
            // initial checked states.
            InitUi();
            
            // Each placeholder control inserts into the text box assigned here, drawing on both
            // the order-form and form-field providers.
            PaypalPlaceholder.TextBox = edtPaymailMailtext;
            PaypalPlaceholder.PlaceHolderProviders.Add(new OrderFormPlaceholders());
            PaypalPlaceholder.PlaceHolderProviders.Add(new FormfieldPlaceHolderProvider());
            
            //Bank Transfer 1
            BankTransferPlaceholder.TextBox = textPaymentInfo;
            BankTransferPlaceholder.PlaceHolderProviders.Add(new OrderFormPlaceholders());
            BankTransferPlaceholder.PlaceHolderProviders.Add(new FormfieldPlaceHolderProvider());
            
            //Bank Transfer 2
            BankTransferPlaceholder2.TextBox = textPaymentInfo2;
            BankTransferPlaceholder2.PlaceHolderProviders.Add(new OrderFormPlaceholders());
            BankTransferPlaceholder2.PlaceHolderProviders.Add(new FormfieldPlaceHolderProvider());
        }

        private void ButtonInsertAmount_OnClick(object sender, RoutedEventArgs e)
        {
            // Inserts the total token at the caret and moves the caret past it. With the caret at
            // 7 in "Amount ", the text becomes "Amount {#total#}" and the caret moves to 16.
            var insertValue = "{#total#}";
            var position = textPaymentInfo.SelectionStart;
            textPaymentInfo.Text = textPaymentInfo.Text.Insert(position, insertValue);
            textPaymentInfo.SelectionStart = position + insertValue.Length;

            textPaymentInfo.Focus();
        }

        private void InitUi()
        {
            // The handlers ignore their null arguments, so calling them directly only syncs
            // enabled states to the checkboxes.
            ChkPayment_OnChecked(null, null);
            
            ChkActivateBankTransfer_OnChecked(null, null);
            ChkActivateBankTransfer2_OnChecked(null, null);
            ChkActivePaypal_OnChecked(null, null);
        }

        private void ChkPayment_OnChecked(object sender, RoutedEventArgs e)
        {
            tabControlPayments.IsEnabled = GlobalFunctions.NullableBool(chkPayment.IsChecked);
            
            ActivateCopyToSender();
        }

        private void ActivateCopyToSender()
        {
            // The flag is only ever switched on here; turning a bank transfer off does not clear
            // it.
            if ((chkActivateBankTransfer.IsChecked == true || chkActivateBankTransfer2.IsChecked == true) && chkPayment.IsChecked == true)
            {//copy bank transfer info to confirmation to sender
                OfProjectLogic.Instance.Model.ChkAbsender = true;
                OfProjectLogic.Instance.Update(FormMakerLogic.ProjectLogic.NotificationType.Sender, null);
            }
        }

        private void ChkActivateBankTransfer_OnChecked(object sender, RoutedEventArgs e)
        {
            // Disabling a method also disables its default checkbox, but does not clear that
            // checkbox's checked state.
            grpBankData.IsEnabled = GlobalFunctions.NullableBool(chkActivateBankTransfer.IsChecked);
            checkBankTransferDefault.IsEnabled = GlobalFunctions.NullableBool(chkActivateBankTransfer.IsChecked);
            ActivateCopyToSender();
        }
        
        private void ChkActivateBankTransfer2_OnChecked(object sender, RoutedEventArgs e)
        {
            grpBankData2.IsEnabled = GlobalFunctions.NullableBool(chkActivateBankTransfer2.IsChecked);
            checkBankTransferDefault2.IsEnabled = GlobalFunctions.NullableBool(chkActivateBankTransfer2.IsChecked);
            ActivateCopyToSender();
        }

        private void ChkActivePaypal_OnChecked(object sender, RoutedEventArgs e)
        {
            grpPaypal.IsEnabled = GlobalFunctions.NullableBool(chkActivePaypal.IsChecked);
            // PayPal does not touch the sender copy; only the bank transfer handlers call
            // ActivateCopyToSender.
            checkPaypalDefault.IsEnabled = GlobalFunctions.NullableBool(chkActivePaypal.IsChecked);
        }

        private void CheckDefault_OnChecked(object sender, RoutedEventArgs e)
        {
            if (_updatingCheckbox)
            {
                return;
            }
            _updatingCheckbox = true;

            var cb = (CheckBox) sender;
            
            if (cb == null)
            {
                return;
            }
            
            // Matches on the control's Name string, so a checkbox renamed in XAML must also be
            // renamed here. Only a box that has just been checked clears the other two, so the
            // panel can end up with no default at all.
            if (cb.Name == "checkBankTransferDefault")
            {
                if (checkBankTransferDefault.IsChecked == true)
                {
                    checkPaypalDefault.IsChecked = false;
                    checkBankTransferDefault2.IsChecked = false;
                }
            }
            
            if (cb.Name == "checkBankTransferDefault2")
            {
                if (checkBankTransferDefault2.IsChecked == true)
                {
                    checkPaypalDefault.IsChecked = false;
                    checkBankTransferDefault.IsChecked = false;

                }
            }
            
            if (cb.Name == "checkPaypalDefault")
            {
                if (checkPaypalDefault.IsChecked == true)
                {
                    checkBankTransferDefault.IsChecked = false;
                    checkBankTransferDefault2.IsChecked = false;
                }
            }

            _updatingCheckbox = false;
        }

        private void ButtonTest_OnClick(object sender, RoutedEventArgs e)
        {
            // Shows the PayPal currency currently held in the view model.
            MessageBox.Show(ViewModel.PaypalData.Currency);

        }
    }

    
}
