/*
 * A modal dialog that edits the name and price of a SelectPriceItem. The Loaded handler copies the
 * item's values into the two text boxes. When the window closes with a true DialogResult, the
 * Closing handler validates again and writes the edited text back into the item. Cancel closes
 * with a false result and leaves the item unchanged. Item can be replaced before the dialog is
 * shown, because it is first read in the Loaded handler.
 */
using System;
using System.Windows;
using OrderFormLogic;
using OrderFormLogic.Model.Options;
using CalroTro;
using OrderFormUI.Properties;

namespace OrderFormUI.Views.MainFormPanels.ItemsPanelDialogs
{
    /// <summary>
    /// Interaktionslogik für EditPriceItemDialog.xaml
    /// </summary>
    public partial class EditPriceItemDialog : Window
    {
        /// <summary>
        /// Starts with a fresh instance so the Loaded handler has an item to read even if none is
        /// assigned.
        /// </summary>
        public SelectPriceItem Item { get; set; } = new SelectPriceItem();
        
        public EditPriceItemDialog()
        {
            InitializeComponent();
        }

        private void ButtonCancel_OnClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        private void ButtonOk_OnClick(object sender, RoutedEventArgs e)
        {
            // On a failed check the dialog stays open, with focus on the field that needs fixing.
            if (!DoValidation()) return;
            DialogResult = true;
            Close();
        }

        private void EditPriceItemDialog_OnLoaded(object sender, RoutedEventArgs e)
        {
            EdtName.Focus();

            EdtName.Text = Item.Name;
            // ToString uses the current culture, the same culture Convert.ToDecimal uses when the
            // text is read back on closing.
            EdtPrice.Text = Item.Price.ToString();
        }

        private void EditPriceItemDialog_OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Closing also runs after Cancel or the window's close button, so only a true result
            // may write the edits back.
            if (DialogResult == true)
            {
                if (!DoValidation())
                {
                    // Cancelling the close keeps the dialog open instead of storing text that
                    // failed validation.
                    e.Cancel = true;
                    return;
                }

                Item.Name = EdtName.Text;
                // With a German culture, for example, "12,50" becomes 12.50.
                Item.Price = Convert.ToDecimal(EdtPrice.Text);
            }
        }

        private bool DoValidation()
        {
            var validator = new NumberValidator();

            // Only an exactly empty name is rejected, so a name of spaces passes, and a single
            // message is shown per attempt.
            if (EdtName.Text == "")
            {
                MessageBox.Show(Properties.Resources.ArticleDlg_PleaseEnterAName, CommonRes.Error, MessageBoxButton.OK, MessageBoxImage.Error);
                EdtName.Focus();
                return false;
            }

            if (!validator.IsValidNumber(EdtPrice.Text))
            {
                MessageBox.Show(Properties.Resources.EditPriceDialog_PleaseEnterValidPrice, CommonRes.Error, MessageBoxButton.OK, MessageBoxImage.Error);
                EdtPrice.Focus();
                return false;
            }

            return true;
        }
    }
}
