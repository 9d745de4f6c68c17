/*
 * Drives the order form's WinForms panels in shown forms and checks what reaches the
 * OfProjectLogic model. Each panel is docked in a hosting form, its controls are reached through
 * their fields by reflection, and buttons and menu items are clicked in code. A modal dialog
 * blocks the click that opens it, so each test first registers an OnDialog timer callback that
 * fills in and closes the dialog from inside the dialog's modal loop. The constructor resets the
 * culture and the project before each test, and Dispose closes every open form.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FormMakerLogic;
using OrderForm;
using OrderForm.OrderFormDialogs;
using OrderForm.OrderFormPanels;
using OrderFormLogic;
using OrderFormLogic.Model;
using OrderFormLogic.Model.Options;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OrderForm.Tests
{
    /// <summary>
    /// The order form's panels on a new project of OfProjectLogic, installed as the program does;
    /// the modal dialogs the panels open are answered from a timer.
    /// </summary>
    public class OrderFormPanelsTests : IDisposable
    {
        private static OFDataModel Model => OfProjectLogic.Instance.OFModel;

        static OrderFormPanelsTests()
        {
            string data = Path.Combine(Path.GetTempPath(), "OrderForm.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(data);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            // Installs OfProjectLogic.Instance as ProjectLogic's external instance once for all
            // tests, after the data folder is set.
            ProjectLogic.SetExternalInstance(OfProjectLogic.Instance);
        }

        public OrderFormPanelsTests()
        {
            // With the invariant culture, "12.5" and "2.5" parse with a dot as the decimal
            // separator whatever the machine's culture is.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            ItemTemplateLogic.Init(true);
            // Drops any listeners left by the forms of earlier tests.
            OfProjectLogic.Instance.Listeners.Clear();
            OfProjectLogic.Instance.New();
            // Starts with Dirty false so that tests can see whether a panel's action marks the
            // project as changed.
            OfProjectLogic.Instance.Dirty = false;
        }

        /// <summary>
        /// Runs act on the next dialog of type T that shows.
        /// </summary>
        private static void OnDialog<T>(Action<T> act) where T : Form
        {
            // A WinForms timer ticks only while messages are pumped, and a modal dialog's own loop
            // pumps them, so the callback runs while ShowDialog is blocked.
            var timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                // Takes the newest visible form of type T, so with T as Form it finds a message
                // box opened above another dialog.
                T dlg = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
                if (dlg == null)
                    return;
                // Disposed before act runs, because act may open a nested modal dialog whose loop
                // would otherwise let this timer fire again.
                timer.Dispose();
                act(dlg);
            };
            timer.Start();
        }

        private static T F<T>(object o, string name)
        {
            // Walks the base types because GetField does not return private fields that a base
            // class declares.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        private static void Click(object o, string name)
        {
            object c = F<object>(o, name);
            // Any other control type throws InvalidCastException.
            if (c is ToolStripItem item) item.PerformClick(); else ((Button)c).PerformClick();
        }

        private static T Host<T>(T panel) where T : Control
        {
            var form = new Form { Width = 900, Height = 700 };
            panel.Dock = DockStyle.Fill;
            form.Controls.Add(panel);
            // Showing the form and pumping messages once lets the panel create its handle and lay
            // itself out before the test acts.
            form.Show();
            Application.DoEvents();
            return panel;
        }

        public void Dispose()
        {
            // Copied into a list first, because disposing a form removes it from OpenForms during
            // the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            OfProjectLogic.Instance.Listeners.Clear();
        }

        [Fact]
        public void NewArticleWithAnOptionFromEachDialogAndNewTextLandInTheModel()
        {
            var panel = Host(new ArticlePanel());
            int optionRows = 0;
            // Registered before the click that opens the dialog, because that click returns only
            // after the dialog closes.
            OnDialog<ArticleDlg>(dlg =>
            {
                F<TextBox>(dlg, "edtName").Text = "Shirt";
                F<TextBox>(dlg, "edtPreis").Text = "12.5";
                F<ComboBox>(dlg, "cboMwst").Text = "19";
                // Each option dialog's handler is registered inside the article dialog's handler,
                // just before its menu item is clicked, so the dialogs nest.
                OnDialog<InputOptionDlg>(o =>
                {
                    F<TextBox>(o, "edtName").Text = "Print";
                    F<TextBox>(o, "edtDefaultValue").Text = "none";
                    Click(o, "buttonOK");
                });
                Click(dlg, "inputFieldToolStripMenuItem");
                OnDialog<SelectOptionDlg>(o =>
                {
                    F<TextBox>(o, "edtName").Text = "Colour";
                    F<TextBox>(o, "edtValues").Text = "red#blue";
                    // Index 1 of the type box is stored as IsRadio = true.
                    F<ComboBox>(o, "cboType").SelectedIndex = 1;
                    Click(o, "buttonOK");
                });
                Click(dlg, "selectFieldToolStripMenuItem");
                OnDialog<SelectPriceOptionDlg>(o =>
                {
                    F<TextBox>(o, "edtLabel").Text = "Size";
                    F<TextBox>(o, "edtName").Text = "M";
                    F<TextBox>(o, "edtPrice").Text = "0";
                    Click(o, "buttonAdd");
                    F<TextBox>(o, "edtName").Text = "XL";
                    F<TextBox>(o, "edtPrice").Text = "2.5";
                    Click(o, "buttonAdd");
                    // Selects XL, the second row, and moves it up, so the stored order becomes XL
                    // then M.
                    F<ListView>(o, "listViewItems").Items[1].Selected = true;
                    Click(o, "buttonUp");
                    Click(o, "buttonOK");
                });
                Click(dlg, "selectFieldWithPriceToolStripMenuItem");
                // Read before OK closes the dialog: one row for each of the three options added.
                optionRows = F<ListView>(dlg, "listViewOptions").Items.Count;
                Click(dlg, "buttonOK");
            });
            Click(panel, "newArticleToolStripMenuItem");
            OnDialog<ItemIntermediateTextDlg>(dlg =>
            {
                F<TextBox>(dlg, "edtHeading").Text = "Extras";
                Click(dlg, "buttonOK");
            });
            Click(panel, "newIntermediateTextToolStripMenuItem");

            // The intermediate text is appended after the article, at index 1.
            Assert.Equal("Extras", Assert.IsType<TextField>(Model.ItemFields[1]).Heading);
            var item = Assert.IsType<ItemField>(Model.ItemFields[0]);
            Assert.Equal(("Shirt", 12.5m, 19m), (item.Name, item.Preis, item.Mwst));
            Assert.Equal(3, optionRows);
            var input = Assert.IsType<InputOption>(item.Optionen[0]);
            Assert.Equal(("Print", "none"), (input.NameLabel, input.DefaultValue));
            var select = Assert.IsType<SelectOption>(item.Optionen[1]);
            Assert.Equal(("Colour", "red#blue", true), (select.NameLabel, select.DefaultValue, select.IsRadio));
            var price = Assert.IsType<SelectPriceOption>(item.Optionen[2]);
            Assert.Equal("Size", price.NameLabel);
            Assert.Equal(new[] { "XL", "M" }, price.Items.Select(i => i.Name));
            Assert.Equal(2.5m, price.Items[0].Price);
            Assert.True(OfProjectLogic.Instance.Dirty);
            Assert.Equal("Shirt", F<ListView>(panel, "listViewArticles").Items[0].SubItems[2].Text);
        }

        [Fact]
        public void ArticleDlgRefusesAPriceThatIsNoNumber()
        {
            var panel = Host(new ArticlePanel());
            string message = null;
            bool stillOpen = false;
            OnDialog<ArticleDlg>(dlg =>
            {
                F<TextBox>(dlg, "edtName").Text = "Shirt";
                F<TextBox>(dlg, "edtPreis").Text = "cheap";
                // Registered just before OK. The running handler holds the timer back, so the next
                // tick finds the message box that OK opens and not the article dialog, which is
                // also a Form. Setting DialogResult closes the box.
                OnDialog<Form>(box => { message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box); box.DialogResult = DialogResult.OK; });
                Click(dlg, "buttonOK");
                // The refused price keeps the dialog open.
                stillOpen = dlg.Visible;
                Click(dlg, "buttonCancel");
            });
            Click(panel, "newArticleToolStripMenuItem");
            Assert.StartsWith("Price must be a number", message);
            Assert.True(stillOpen);
            // Cancel leaves the model as it was.
            Assert.Empty(Model.ItemFields);
            Assert.False(OfProjectLogic.Instance.Dirty);
        }

        [Fact]
        public void SavedTemplateShowsInTheToolbar()
        {
            Model.ItemFields.Add(new ItemField { Name = "Shirt" });
            var panel = Host(new ArticlePanel());
            // The item went straight into the model, so a ModelUpdated notification is what makes
            // the panel list it.
            OfProjectLogic.Instance.Update(ProjectLogic.NotificationType.ModelUpdated, null);
            var list = F<ListView>(panel, "listViewArticles");
            list.Items[0].Selected = true;
            Assert.True(F<ToolStripMenuItem>(panel, "deleteToolStripMenuItem").Available);
            // Saving the selected article as a template adds its name to the toolbar's template
            // box.
            Click(panel, "fieldAsTemplateToolStripMenuItem");
            var combo = F<ToolStripComboBox>(panel, "cboTemplate");
            Assert.Equal(new object[] { "Shirt" }, combo.Items.Cast<object>());

            // Replaces the stored templates with a text field and the saved Shirt item, then
            // deletes Shirt through the template dialog by its list index.
            ItemTemplateLogic.Save(new List<AItemField> { new TextField(), ItemTemplateLogic.GetField(0) });
            var dlg = new ItemTemplateDlg();
            var rows = F<ListBox>(dlg, "listTemplates");
            rows.SelectedItem = "Shirt";
            dlg.DeleteEntry(rows.SelectedIndex);
            Assert.IsType<TextField>(Assert.Single(ItemTemplateLogic.Load()));
        }

        [Fact]
        public void PaymentChoicesReachPaymentData()
        {
            var panel = Host(new PaymentPanel());
            F<CheckBox>(panel, "chkPayment").Checked = true;
            F<CheckBox>(panel, "chkActivateBankTransfer").Checked = true;
            F<TextBox>(panel, "textPaymentInfo").Text = "Please pay";
            F<CheckBox>(panel, "checkBankTransferDefault").Checked = true;
            F<TextBox>(panel, "edtPayment").Text = "Payment";
            // The user opens the PayPal tab; its default clears the bank transfer's.
            F<TabControl>(panel, "tabControlPayments").SelectedTab = F<TabPage>(panel, "tabPaypal");
            // Lets the tab change be handled before the PayPal controls are set.
            Application.DoEvents();
            F<CheckBox>(panel, "chkActivePaypal").Checked = true;
            F<TextBox>(panel, "edtPaypalEmail").Text = "shop@example.com";
            F<ComboBox>(panel, "cboCurrency").Text = "USD";
            F<CheckBox>(panel, "checkPaypalDefault").Checked = true;

            var pay = Model.PaymentData;
            Assert.Equal((true, true, true), (pay.Active, pay.BankTransferData.Active, pay.PaypalPaymentData.Active));
            Assert.Equal("Please pay", pay.BankTransferData.EmailText);
            Assert.Equal(("shop@example.com", "USD"), (pay.PaypalPaymentData.Address, pay.PaypalPaymentData.Currency));
            Assert.Equal("Payment", pay.PaymentLabelData.EdtPayment);
            // Checking PayPal's default cleared the bank transfer's default, giving false and
            // true.
            Assert.Equal((false, true), (pay.BankTransferData.Default, pay.PaypalPaymentData.Default));
            // Payment by bank transfer sends the customer a copy of the mail.
            Assert.True(Model.ChkAbsender);

            // Off, the whole block greys out.
            F<CheckBox>(panel, "chkPayment").Checked = false;
            Assert.False(pay.Active);
            Assert.False(F<TabControl>(panel, "tabControlPayments").Enabled);
        }
    }
}
