/*
 * Binds the payment settings of the loaded order-form project to a WinForms panel with one tab
 * each for bank transfer, SEPA debit and PayPal. At run time the constructor binds every control
 * to the matching `PaymentData` sub-object, and `InitUI` then brings the enabled states in line
 * with the bound checkboxes. The panel also registers itself as a listener on the shared
 * `OfProjectLogic.Instance`. One shared handler keeps at most one "default" checkbox checked.
 * Turning on payments together with bank transfer also sets the project's `ChkAbsender` flag and
 * raises a `ModelChanged` notification.
 */
using CommonFormMakerControls.MainFormPanels;
using FormMakerLogic;
using OrderFormLogic;
using OrderFormLogic.Model.Payment;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace OrderForm.OrderFormPanels
{
    public class PaymentPanel : BaseFormPanel
    {
        /// <summary>
        /// Re-entrancy guard for the shared default-checkbox handler. Setting another checkbox's
        /// `Checked` raises that checkbox's `CheckedChanged`, which runs the same handler; while
        /// this flag is true, those nested calls return at once.
        /// </summary>
        private bool updatingCheckbox = false;

        #region Ctor

        public PaymentPanel()
        {
            // Must run before anything else, because the later steps use the controls it creates.
            InitializeComponent();

            // In the designer there is no project model to bind to or listen on. This check keeps
            // the designer from touching OfProjectLogic.Instance.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                InitializeBindings();

                // The panel is added to the project's listeners and is not removed anywhere in
                // this class.
                OfProjectLogic.Instance.Listeners.Add(this);
                // The SEPA tab page is only taken off the tab control, not disposed. Its controls
                // are still bound above, so SEPA values keep round-tripping to the model even
                // though the user cannot see them.
                tabControlPayments.TabPages.Remove(tabSepaDebit);
            }
        }

        #endregion Ctor

        public override void InitializeBindings()
        {
            // A second guard on top of the constructor's check, because `InitializeBindings` is
            // public and overridable and can be called from elsewhere.
            if (DesignMode) { return; }

            var paymentData = OfProjectLogic.Instance.OFModel.PaymentData;
            PaypalPaymentData ppayment = paymentData.PaypalPaymentData;
            SepaDebitData sepaData = paymentData.SepaDebitData;
            BankTransferData banktransferData = paymentData.BankTransferData;

            // Every binding uses formatting and `OnPropertyChanged`, so the model property is
            // written on each change of the control rather than when the control loses focus or
            // validates.
            chkPayment.DataBindings.Add("Checked", paymentData, "Active", true, DataSourceUpdateMode.OnPropertyChanged);

            chkActivateBankTransfer.DataBindings.Add("Checked", banktransferData, "Active", true, DataSourceUpdateMode.OnPropertyChanged);
            textPaymentInfo.DataBindings.Add("Text", banktransferData, "EmailText", true, DataSourceUpdateMode.OnPropertyChanged);
            checkBankTransferDefault.DataBindings.Add("Checked", banktransferData, "Default", true, DataSourceUpdateMode.OnPropertyChanged);

            chkActiveSepa.DataBindings.Add("Checked", sepaData, "Active", true, DataSourceUpdateMode.OnPropertyChanged);
            edtSepaCreditorInformation.DataBindings.Add("Text", sepaData, "CreditorInformation", true, DataSourceUpdateMode.OnPropertyChanged);
            edtSepaAccountHolder.DataBindings.Add("Text", sepaData, "AccountHolder", true, DataSourceUpdateMode.OnPropertyChanged);
            edtSepaIban.DataBindings.Add("Text", sepaData, "Iban", true, DataSourceUpdateMode.OnPropertyChanged);
            edtSepaBic.DataBindings.Add("Text", sepaData, "Bic", true, DataSourceUpdateMode.OnPropertyChanged);
            edtSepaCreditorIdentifier.DataBindings.Add("Text", sepaData, "CreditorIdentifier", true, DataSourceUpdateMode.OnPropertyChanged);
            edtSepaMandateReference.DataBindings.Add("Text", sepaData, "MandateReference", true, DataSourceUpdateMode.OnPropertyChanged);
            checkSepaDefault.DataBindings.Add("Checked", sepaData, "Default", true, DataSourceUpdateMode.OnPropertyChanged);
            edtSepaMailtext.DataBindings.Add("Text", sepaData, "EmailText", true, DataSourceUpdateMode.OnPropertyChanged);

            chkActivePaypal.DataBindings.Add("Checked", ppayment, "Active", true, DataSourceUpdateMode.OnPropertyChanged);
            edtPaypalEmail.DataBindings.Add("Text", ppayment, "Address", true, DataSourceUpdateMode.OnPropertyChanged);
            chkPaypalSandbox.DataBindings.Add("Checked", ppayment, "Sandbox", true, DataSourceUpdateMode.OnPropertyChanged);
            checkPaypalDefault.DataBindings.Add("Checked", ppayment, "Default", true, DataSourceUpdateMode.OnPropertyChanged);
            edtPaymailMailtext.DataBindings.Add("Text", ppayment, "EmailText", true, DataSourceUpdateMode.OnPropertyChanged);
            // `ComboBox` defaults to the `DropDown` style and that style is not changed here, so
            // binding `Text` stores whatever the user types, not only one of the listed
            // currencies.
            cboCurrency.DataBindings.Add("Text", ppayment, "Currency", true, DataSourceUpdateMode.OnPropertyChanged);

            // Reaches the same `PaymentData` object as `paymentData` through a second full lookup.
            PaymentLabelData labelDescription = OfProjectLogic.Instance.OFModel.PaymentData.PaymentLabelData;
            edtPayment.DataBindings.Add("Text", labelDescription, "EdtPayment", true, DataSourceUpdateMode.OnPropertyChanged);
            edtPrepayment.DataBindings.Add("Text", labelDescription, "EdtPrepayment", true, DataSourceUpdateMode.OnPropertyChanged);
            edtPrepaymentLabel.DataBindings.Add("Text", labelDescription, "EdtPrepaymentLabel", true, DataSourceUpdateMode.OnPropertyChanged);
            edtPaypal.DataBindings.Add("Text", labelDescription, "EdtPaypal", true, DataSourceUpdateMode.OnPropertyChanged);
            edtPaypalLabel.DataBindings.Add("Text", labelDescription, "EdtPaypalLabel", true, DataSourceUpdateMode.OnPropertyChanged);

            // Runs after the bindings so the enable handlers read the `Checked` values the
            // bindings supply, not the designer defaults.
            InitUI();
        }

        private void InitUI()
        {
            // The handlers are called directly with null sender and args; this works because none
            // of them reads its parameters. The default-checkbox handler is not called here, since
            // it depends on its sender.
            chkPayment_CheckedChanged(null, null);
            chkActivateBankTransfer_CheckedChanged(null, null);
            chkActiveSepa_CheckedChanged(null, null);
            chkActivePaypal_CheckedChanged(null, null);
        }

        #region UI Events

        private void chkPayment_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the tab control disables every page in it, so the per-method checkboxes
            // cannot be changed while payments are off, though their values are kept.
            tabControlPayments.Enabled = chkPayment.Checked;
            ActivateCopyToSender();
        }

        private void chkActivateBankTransfer_CheckedChanged(object sender, EventArgs e)
        {
            // The `Default` checkbox is enabled and disabled with the method. A method that is
            // turned off keeps any `Default` value it already had.
            grpBankData.Enabled = chkActivateBankTransfer.Checked;
            checkBankTransferDefault.Enabled = chkActivateBankTransfer.Checked;
            ActivateCopyToSender();
        }

        private void ActivateCopyToSender()
        {
            // The flag is only ever set to true here, never cleared. For example, with payments on
            // and bank transfer off nothing happens; checking bank transfer then sets
            // `ChkAbsender` and notifies. Because `InitUI` calls both callers, loading a project
            // with both options active also sets the flag.
            if (chkActivateBankTransfer.Checked && chkPayment.Checked)
            {
                OfProjectLogic.Instance.Model.ChkAbsender = true;
                // Notifies all project listeners, which may include this panel itself, so other
                // panels can refresh their view of `ChkAbsender`.
                OfProjectLogic.Instance.Update(ProjectLogic.NotificationType.ModelChanged, null);
            }
        }

        private void chkActiveSepa_CheckedChanged(object sender, EventArgs e)
        {
            grpSepa.Enabled = chkActiveSepa.Checked;
            checkSepaDefault.Enabled = chkActiveSepa.Checked;
        }

        private void chkActivePaypal_CheckedChanged(object sender, EventArgs e)
        {
            grpPaypal.Enabled = chkActivePaypal.Checked;
            checkPaypalDefault.Enabled = chkActivePaypal.Checked;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            MessageBox.Show(OfProjectLogic.Instance.OFModel.PaymentData.Active.ToString());
        }

        #endregion UI Events

        private void checkBankTransferDefault_CheckedChanged(object sender, EventArgs e)
        {
            if (updatingCheckbox) return;
            updatingCheckbox = true;

            // The bank transfer, SEPA and PayPal default checkboxes are all wired to this handler,
            // so the sender's `Name` decides which branch runs.
            var thisCheckbox = sender as CheckBox;

            //Wenn das "BankTransferDefault"-Control aktiviert wurde, deaktiviere das "SepaDefault"- und das "PaypalDefault"-Control
            if ((sender as CheckBox).Name == "checkBankTransferDefault")
            {
                // Only checking a box clears the others; unchecking clears nothing, so zero
                // defaults is allowed. For example, with bank transfer as the default, checking
                // SEPA clears bank transfer and PayPal. Each cleared box re-enters this handler
                // and returns on the guard, and its binding writes false to the model.
                if (checkBankTransferDefault.Checked)
                {
                    checkSepaDefault.Checked = false;
                    checkPaypalDefault.Checked = false;
                }
            }

            //Wenn das "SepaDefault"-Control aktiviert wurde, deaktiviere das "BankTransferDefault"- und das "PaypalDefault"-Control
            if (thisCheckbox.Name == "checkSepaDefault")
            {
                if (checkSepaDefault.Checked)
                {
                    checkBankTransferDefault.Checked = false;
                    checkPaypalDefault.Checked = false;
                }
            }

            //Wenn das "PaypalDefault"-Control aktiviert wurde, deaktiviere das "BankTransferDefault"- und das "SepaDefault"-Control
            if (thisCheckbox.Name == "checkPaypalDefault")
            {
                if (checkPaypalDefault.Checked)
                {
                    checkBankTransferDefault.Checked = false;
                    checkSepaDefault.Checked = false;
                }
            }

            // The guard is reset at the end of the handler, after all the clearing is done.
            updatingCheckbox = false;
        }

        private void LinkInsertAmount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string toinsert = "{#total#}";
            // Inserts at the caret and does not replace any selected text.
            int insertposition = textPaymentInfo.SelectionStart;
            // Assigning `Text` moves the caret and, through the `OnPropertyChanged` binding,
            // writes the new text to `BankTransferData.EmailText`. For example, "Pay now" with the
            // caret at 4 becomes "Pay {#total#}now".
            textPaymentInfo.Text = textPaymentInfo.Text.Insert(insertposition, toinsert);

            // Puts the caret back just after the inserted token: 4 + 9 = 13 in the example above,
            // since the placeholder is nine characters long.
            textPaymentInfo.SelectionStart = insertposition + toinsert.Length;
            textPaymentInfo.Focus();
        }

        #region Designer

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // `components` is only disposed when `Dispose` is called from code (`disposing` is
            // true) and the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Windows Form Designer generated code

        /// <summary>
        ///Required method for Designer support - do not modify
        ///the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager((typeof(PaymentPanel)));
            this.tabControlPayments = new System.Windows.Forms.TabControl();
            this.tabBankTransfer = new System.Windows.Forms.TabPage();
            this.checkBankTransferDefault = new System.Windows.Forms.CheckBox();
            this.grpBankData = new System.Windows.Forms.GroupBox();
            this.linkInsertAmount = new System.Windows.Forms.LinkLabel();
            this.groupBoxLabels = new System.Windows.Forms.GroupBox();
            this.edtPrepaymentLabel = new System.Windows.Forms.TextBox();
            this.labelPrepaymentLabel = new System.Windows.Forms.Label();
            this.edtPrepayment = new System.Windows.Forms.TextBox();
            this.labelPaymentPrepayment = new System.Windows.Forms.Label();
            this.edtPayment = new System.Windows.Forms.TextBox();
            this.labelPayment = new System.Windows.Forms.Label();
            this.labelInfo = new System.Windows.Forms.Label();
            this.textPaymentInfo = new System.Windows.Forms.TextBox();
            this.chkActivateBankTransfer = new System.Windows.Forms.CheckBox();
            this.tabSepaDebit = new System.Windows.Forms.TabPage();
            this.checkSepaDefault = new System.Windows.Forms.CheckBox();
            this.grpSepa = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edtSepaMailtext = new System.Windows.Forms.TextBox();
            this.label = new System.Windows.Forms.Label();
            this.edtSepaMandateReference = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.edtSepaCreditorIdentifier = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.edtSepaBic = new System.Windows.Forms.TextBox();
            this.lblSepaBic = new System.Windows.Forms.Label();
            this.edtSepaIban = new System.Windows.Forms.TextBox();
            this.lblSepaIban = new System.Windows.Forms.Label();
            this.edtSepaAccountHolder = new System.Windows.Forms.TextBox();
            this.lblSepaAccountHolder = new System.Windows.Forms.Label();
            this.edtSepaCreditorInformation = new System.Windows.Forms.TextBox();
            this.lblSepaCreditorInformation = new System.Windows.Forms.Label();
            this.chkActiveSepa = new System.Windows.Forms.CheckBox();
            this.tabPaypal = new System.Windows.Forms.TabPage();
            this.checkPaypalDefault = new System.Windows.Forms.CheckBox();
            this.grpPaypal = new System.Windows.Forms.GroupBox();
            this.groupBoxLabelPaypal = new System.Windows.Forms.GroupBox();
            this.edtPaypalLabel = new System.Windows.Forms.TextBox();
            this.labelPaypalLabel = new System.Windows.Forms.Label();
            this.edtPaypal = new System.Windows.Forms.TextBox();
            this.labelPaypal = new System.Windows.Forms.Label();
            this.cboCurrency = new System.Windows.Forms.ComboBox();
            this.labelCurrency = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.edtPaymailMailtext = new System.Windows.Forms.TextBox();
            this.chkPaypalSandbox = new System.Windows.Forms.CheckBox();
            this.edtPaypalEmail = new System.Windows.Forms.TextBox();
            this.lblPaypalEmail = new System.Windows.Forms.Label();
            this.chkActivePaypal = new System.Windows.Forms.CheckBox();
            this.chkPayment = new System.Windows.Forms.CheckBox();
            this.tabControlPayments.SuspendLayout();
            this.tabBankTransfer.SuspendLayout();
            this.grpBankData.SuspendLayout();
            this.groupBoxLabels.SuspendLayout();
            this.tabSepaDebit.SuspendLayout();
            this.grpSepa.SuspendLayout();
            this.tabPaypal.SuspendLayout();
            this.grpPaypal.SuspendLayout();
            this.groupBoxLabelPaypal.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(this.tabControlPayments, "tabControlPayments");
            this.tabControlPayments.Controls.Add(this.tabBankTransfer);
            this.tabControlPayments.Controls.Add(this.tabSepaDebit);
            this.tabControlPayments.Controls.Add(this.tabPaypal);
            this.tabControlPayments.Name = "tabControlPayments";
            this.tabControlPayments.SelectedIndex = 0;
            this.tabBankTransfer.Controls.Add(this.checkBankTransferDefault);
            this.tabBankTransfer.Controls.Add(this.grpBankData);
            this.tabBankTransfer.Controls.Add(this.chkActivateBankTransfer);
            resources.ApplyResources(this.tabBankTransfer, "tabBankTransfer");
            this.tabBankTransfer.Name = "tabBankTransfer";
            this.tabBankTransfer.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.checkBankTransferDefault, "checkBankTransferDefault");
            this.checkBankTransferDefault.Name = "checkBankTransferDefault";
            this.checkBankTransferDefault.UseVisualStyleBackColor = true;
            this.checkBankTransferDefault.CheckedChanged += new System.EventHandler(this.checkBankTransferDefault_CheckedChanged);
            resources.ApplyResources(this.grpBankData, "grpBankData");
            this.grpBankData.Controls.Add(this.linkInsertAmount);
            this.grpBankData.Controls.Add(this.groupBoxLabels);
            this.grpBankData.Controls.Add(this.labelInfo);
            this.grpBankData.Controls.Add(this.textPaymentInfo);
            this.grpBankData.Name = "grpBankData";
            this.grpBankData.TabStop = false;
            resources.ApplyResources(this.linkInsertAmount, "linkInsertAmount");
            this.linkInsertAmount.Name = "linkInsertAmount";
            this.linkInsertAmount.TabStop = true;
            this.linkInsertAmount.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkInsertAmount_LinkClicked);
            resources.ApplyResources(this.groupBoxLabels, "groupBoxLabels");
            this.groupBoxLabels.Controls.Add(this.edtPrepaymentLabel);
            this.groupBoxLabels.Controls.Add(this.labelPrepaymentLabel);
            this.groupBoxLabels.Controls.Add(this.edtPrepayment);
            this.groupBoxLabels.Controls.Add(this.labelPaymentPrepayment);
            this.groupBoxLabels.Controls.Add(this.edtPayment);
            this.groupBoxLabels.Controls.Add(this.labelPayment);
            this.groupBoxLabels.Name = "groupBoxLabels";
            this.groupBoxLabels.TabStop = false;
            resources.ApplyResources(this.edtPrepaymentLabel, "edtPrepaymentLabel");
            this.edtPrepaymentLabel.Name = "edtPrepaymentLabel";
            resources.ApplyResources(this.labelPrepaymentLabel, "labelPrepaymentLabel");
            this.labelPrepaymentLabel.Name = "labelPrepaymentLabel";
            resources.ApplyResources(this.edtPrepayment, "edtPrepayment");
            this.edtPrepayment.Name = "edtPrepayment";
            resources.ApplyResources(this.labelPaymentPrepayment, "labelPaymentPrepayment");
            this.labelPaymentPrepayment.Name = "labelPaymentPrepayment";
            resources.ApplyResources(this.edtPayment, "edtPayment");
            this.edtPayment.Name = "edtPayment";
            resources.ApplyResources(this.labelPayment, "labelPayment");
            this.labelPayment.Name = "labelPayment";
            resources.ApplyResources(this.labelInfo, "labelInfo");
            this.labelInfo.Name = "labelInfo";
            resources.ApplyResources(this.textPaymentInfo, "textPaymentInfo");
            this.textPaymentInfo.Name = "textPaymentInfo";
            resources.ApplyResources(this.chkActivateBankTransfer, "chkActivateBankTransfer");
            this.chkActivateBankTransfer.Name = "chkActivateBankTransfer";
            this.chkActivateBankTransfer.UseVisualStyleBackColor = true;
            this.chkActivateBankTransfer.CheckedChanged += new System.EventHandler(this.chkActivateBankTransfer_CheckedChanged);
            this.tabSepaDebit.Controls.Add(this.checkSepaDefault);
            this.tabSepaDebit.Controls.Add(this.grpSepa);
            this.tabSepaDebit.Controls.Add(this.chkActiveSepa);
            resources.ApplyResources(this.tabSepaDebit, "tabSepaDebit");
            this.tabSepaDebit.Name = "tabSepaDebit";
            this.tabSepaDebit.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.checkSepaDefault, "checkSepaDefault");
            this.checkSepaDefault.Name = "checkSepaDefault";
            this.checkSepaDefault.UseVisualStyleBackColor = true;
            this.checkSepaDefault.CheckedChanged += new System.EventHandler(this.checkBankTransferDefault_CheckedChanged);
            this.grpSepa.Controls.Add(this.label3);
            this.grpSepa.Controls.Add(this.edtSepaMailtext);
            this.grpSepa.Controls.Add(this.label);
            this.grpSepa.Controls.Add(this.edtSepaMandateReference);
            this.grpSepa.Controls.Add(this.label2);
            this.grpSepa.Controls.Add(this.edtSepaCreditorIdentifier);
            this.grpSepa.Controls.Add(this.label1);
            this.grpSepa.Controls.Add(this.edtSepaBic);
            this.grpSepa.Controls.Add(this.lblSepaBic);
            this.grpSepa.Controls.Add(this.edtSepaIban);
            this.grpSepa.Controls.Add(this.lblSepaIban);
            this.grpSepa.Controls.Add(this.edtSepaAccountHolder);
            this.grpSepa.Controls.Add(this.lblSepaAccountHolder);
            this.grpSepa.Controls.Add(this.edtSepaCreditorInformation);
            this.grpSepa.Controls.Add(this.lblSepaCreditorInformation);
            resources.ApplyResources(this.grpSepa, "grpSepa");
            this.grpSepa.Name = "grpSepa";
            this.grpSepa.TabStop = false;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            resources.ApplyResources(this.edtSepaMailtext, "edtSepaMailtext");
            this.edtSepaMailtext.Name = "edtSepaMailtext";
            resources.ApplyResources(this.label, "label");
            this.label.Name = "label";
            resources.ApplyResources(this.edtSepaMandateReference, "edtSepaMandateReference");
            this.edtSepaMandateReference.Name = "edtSepaMandateReference";
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            resources.ApplyResources(this.edtSepaCreditorIdentifier, "edtSepaCreditorIdentifier");
            this.edtSepaCreditorIdentifier.Name = "edtSepaCreditorIdentifier";
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            resources.ApplyResources(this.edtSepaBic, "edtSepaBic");
            this.edtSepaBic.Name = "edtSepaBic";
            resources.ApplyResources(this.lblSepaBic, "lblSepaBic");
            this.lblSepaBic.Name = "lblSepaBic";
            resources.ApplyResources(this.edtSepaIban, "edtSepaIban");
            this.edtSepaIban.Name = "edtSepaIban";
            resources.ApplyResources(this.lblSepaIban, "lblSepaIban");
            this.lblSepaIban.Name = "lblSepaIban";
            resources.ApplyResources(this.edtSepaAccountHolder, "edtSepaAccountHolder");
            this.edtSepaAccountHolder.Name = "edtSepaAccountHolder";
            resources.ApplyResources(this.lblSepaAccountHolder, "lblSepaAccountHolder");
            this.lblSepaAccountHolder.Name = "lblSepaAccountHolder";
            resources.ApplyResources(this.edtSepaCreditorInformation, "edtSepaCreditorInformation");
            this.edtSepaCreditorInformation.Name = "edtSepaCreditorInformation";
            resources.ApplyResources(this.lblSepaCreditorInformation, "lblSepaCreditorInformation");
            this.lblSepaCreditorInformation.Name = "lblSepaCreditorInformation";
            resources.ApplyResources(this.chkActiveSepa, "chkActiveSepa");
            this.chkActiveSepa.Name = "chkActiveSepa";
            this.chkActiveSepa.UseVisualStyleBackColor = true;
            this.chkActiveSepa.CheckedChanged += new System.EventHandler(this.chkActiveSepa_CheckedChanged);
            this.tabPaypal.Controls.Add(this.checkPaypalDefault);
            this.tabPaypal.Controls.Add(this.grpPaypal);
            this.tabPaypal.Controls.Add(this.chkActivePaypal);
            resources.ApplyResources(this.tabPaypal, "tabPaypal");
            this.tabPaypal.Name = "tabPaypal";
            this.tabPaypal.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.checkPaypalDefault, "checkPaypalDefault");
            this.checkPaypalDefault.Name = "checkPaypalDefault";
            this.checkPaypalDefault.UseVisualStyleBackColor = true;
            this.checkPaypalDefault.CheckedChanged += new System.EventHandler(this.checkBankTransferDefault_CheckedChanged);
            this.grpPaypal.Controls.Add(this.groupBoxLabelPaypal);
            this.grpPaypal.Controls.Add(this.cboCurrency);
            this.grpPaypal.Controls.Add(this.labelCurrency);
            this.grpPaypal.Controls.Add(this.label4);
            this.grpPaypal.Controls.Add(this.edtPaymailMailtext);
            this.grpPaypal.Controls.Add(this.chkPaypalSandbox);
            this.grpPaypal.Controls.Add(this.edtPaypalEmail);
            this.grpPaypal.Controls.Add(this.lblPaypalEmail);
            resources.ApplyResources(this.grpPaypal, "grpPaypal");
            this.grpPaypal.Name = "grpPaypal";
            this.grpPaypal.TabStop = false;
            this.groupBoxLabelPaypal.Controls.Add(this.edtPaypalLabel);
            this.groupBoxLabelPaypal.Controls.Add(this.labelPaypalLabel);
            this.groupBoxLabelPaypal.Controls.Add(this.edtPaypal);
            this.groupBoxLabelPaypal.Controls.Add(this.labelPaypal);
            resources.ApplyResources(this.groupBoxLabelPaypal, "groupBoxLabelPaypal");
            this.groupBoxLabelPaypal.Name = "groupBoxLabelPaypal";
            this.groupBoxLabelPaypal.TabStop = false;
            resources.ApplyResources(this.edtPaypalLabel, "edtPaypalLabel");
            this.edtPaypalLabel.Name = "edtPaypalLabel";
            resources.ApplyResources(this.labelPaypalLabel, "labelPaypalLabel");
            this.labelPaypalLabel.Name = "labelPaypalLabel";
            resources.ApplyResources(this.edtPaypal, "edtPaypal");
            this.edtPaypal.Name = "edtPaypal";
            resources.ApplyResources(this.labelPaypal, "labelPaypal");
            this.labelPaypal.Name = "labelPaypal";
            this.cboCurrency.FormattingEnabled = true;
            this.cboCurrency.Items.AddRange(new object[] {
            resources.GetString("cboCurrency.Items"),
            resources.GetString("cboCurrency.Items1"),
            resources.GetString("cboCurrency.Items2"),
            resources.GetString("cboCurrency.Items3"),
            resources.GetString("cboCurrency.Items4"),
            resources.GetString("cboCurrency.Items5"),
            resources.GetString("cboCurrency.Items6"),
            resources.GetString("cboCurrency.Items7"),
            resources.GetString("cboCurrency.Items8"),
            resources.GetString("cboCurrency.Items9"),
            resources.GetString("cboCurrency.Items10"),
            resources.GetString("cboCurrency.Items11"),
            resources.GetString("cboCurrency.Items12"),
            resources.GetString("cboCurrency.Items13"),
            resources.GetString("cboCurrency.Items14"),
            resources.GetString("cboCurrency.Items15"),
            resources.GetString("cboCurrency.Items16"),
            resources.GetString("cboCurrency.Items17"),
            resources.GetString("cboCurrency.Items18"),
            resources.GetString("cboCurrency.Items19"),
            resources.GetString("cboCurrency.Items20"),
            resources.GetString("cboCurrency.Items21"),
            resources.GetString("cboCurrency.Items22")});
            resources.ApplyResources(this.cboCurrency, "cboCurrency");
            this.cboCurrency.Name = "cboCurrency";
            resources.ApplyResources(this.labelCurrency, "labelCurrency");
            this.labelCurrency.Name = "labelCurrency";
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            resources.ApplyResources(this.edtPaymailMailtext, "edtPaymailMailtext");
            this.edtPaymailMailtext.Name = "edtPaymailMailtext";
            resources.ApplyResources(this.chkPaypalSandbox, "chkPaypalSandbox");
            this.chkPaypalSandbox.Name = "chkPaypalSandbox";
            this.chkPaypalSandbox.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.edtPaypalEmail, "edtPaypalEmail");
            this.edtPaypalEmail.Name = "edtPaypalEmail";
            resources.ApplyResources(this.lblPaypalEmail, "lblPaypalEmail");
            this.lblPaypalEmail.Name = "lblPaypalEmail";
            resources.ApplyResources(this.chkActivePaypal, "chkActivePaypal");
            this.chkActivePaypal.Name = "chkActivePaypal";
            this.chkActivePaypal.UseVisualStyleBackColor = true;
            this.chkActivePaypal.CheckedChanged += new System.EventHandler(this.chkActivePaypal_CheckedChanged);
            resources.ApplyResources(this.chkPayment, "chkPayment");
            this.chkPayment.Name = "chkPayment";
            this.chkPayment.UseVisualStyleBackColor = true;
            this.chkPayment.CheckedChanged += new System.EventHandler(this.chkPayment_CheckedChanged);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkPayment);
            this.Controls.Add(this.tabControlPayments);
            this.Name = "PaymentPanel";
            this.tabControlPayments.ResumeLayout(false);
            this.tabBankTransfer.ResumeLayout(false);
            this.tabBankTransfer.PerformLayout();
            this.grpBankData.ResumeLayout(false);
            this.grpBankData.PerformLayout();
            this.groupBoxLabels.ResumeLayout(false);
            this.groupBoxLabels.PerformLayout();
            this.tabSepaDebit.ResumeLayout(false);
            this.tabSepaDebit.PerformLayout();
            this.grpSepa.ResumeLayout(false);
            this.grpSepa.PerformLayout();
            this.tabPaypal.ResumeLayout(false);
            this.tabPaypal.PerformLayout();
            this.grpPaypal.ResumeLayout(false);
            this.grpPaypal.PerformLayout();
            this.groupBoxLabelPaypal.ResumeLayout(false);
            this.groupBoxLabelPaypal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Windows Form Designer generated code

        #endregion Designer

        private IContainer components;
        private CheckBox chkPayment;
        private GroupBox grpBankData;
        private GroupBox grpSepa;
        private TextBox edtSepaBic;
        private Label lblSepaBic;
        private TextBox edtSepaIban;
        private Label lblSepaIban;
        private TextBox edtSepaAccountHolder;
        private Label lblSepaAccountHolder;
        private TextBox edtSepaCreditorInformation;
        private Label lblSepaCreditorInformation;
        private GroupBox grpPaypal;
        private CheckBox chkPaypalSandbox;
        private TextBox edtPaypalEmail;
        private Label lblPaypalEmail;
        private TextBox edtSepaMandateReference;
        private Label label2;
        private TextBox edtSepaCreditorIdentifier;
        private Label label1;
        private Label labelInfo;
        private TextBox textPaymentInfo;
        private CheckBox checkBankTransferDefault;
        private CheckBox checkSepaDefault;
        private CheckBox checkPaypalDefault;
        private Label label3;
        private TextBox edtSepaMailtext;
        private Label label;
        private Label label4;
        private TextBox edtPaymailMailtext;
        private ComboBox cboCurrency;
        private Label labelCurrency;
        private GroupBox groupBoxLabels;
        private TextBox edtPrepaymentLabel;
        private Label labelPrepaymentLabel;
        private TextBox edtPrepayment;
        private Label labelPaymentPrepayment;
        private TextBox edtPayment;
        private Label labelPayment;
        private GroupBox groupBoxLabelPaypal;
        private TextBox edtPaypalLabel;
        private Label labelPaypalLabel;
        private TextBox edtPaypal;
        private Label labelPaypal;
        /// <summary>
        /// The tab fields, including `tabSepaDebit`, stay referenced after the SEPA page is
        /// removed, which keeps its bound child controls reachable from this panel.
        /// </summary>
        private TabControl tabControlPayments;
        private TabPage tabBankTransfer;
        private CheckBox chkActivateBankTransfer;
        private TabPage tabSepaDebit;
        private CheckBox chkActiveSepa;
        private TabPage tabPaypal;
        private CheckBox chkActivePaypal;
        private LinkLabel linkInsertAmount;
    }
}
