/*
 * A modal dialog that edits a SelectOption's name label, default values and radio flag. On load it
 * copies Option into the controls. OK checks the input and sets DialogResult. The Closing handler
 * then checks again and writes the controls back into Option only when the result is true, so
 * Cancel or any other way of closing leaves Option unchanged. To edit an existing option, assign
 * it to Option before the dialog loads.
 */
using System.ComponentModel;
using System.Windows;
using CalroTro;
using OrderFormLogic.Model.Options;
using OrderFormUI.Properties;
using SelectOption = OrderFormLogic.Model.Options.SelectOption;

namespace OrderFormUI.Views.MainFormPanels.ItemsPanelDialogs
{
    public partial class SelectOptionDialog : Window
    {
        /// <summary>
        /// Defaults to a new option, so the dialog can also create one without the caller supplying
        /// it.
        /// </summary>
        public SelectOption Option { get; set; } = new SelectOption();

        public SelectOptionDialog()
        {
            InitializeComponent();
        }

        private void ButtonOk_OnClick(object sender, RoutedEventArgs e)
        {
            if (!DoValidation())
            {
                return;
            }

            DialogResult = true;

            Close();
        }

        private void ButtonCancel_OnClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;

            Close();
        }

        private void SelectOptionDialog_OnLoaded(object sender, RoutedEventArgs e)
        {
            EdtName.Focus();

            EdtName.Text = Option.NameLabel;
            EdtValues.Text = Option.DefaultValue;

            // Index 1 means IsRadio is true and index 0 means false; the Closing handler maps them
            // back the same way.
            if (Option.IsRadio)
            {
                ComboBoxType.SelectedIndex = 1;
            }
            else
            {
                ComboBoxType.SelectedIndex = 0;
            }
        }

        private void SelectOptionDialog_OnClosing(object sender, CancelEventArgs e)
        {
            if (DialogResult == true)
            {
                // A failed check cancels the close, which keeps the window open with focus on the
                // empty field.
                if (DoValidation() == false)
                {
                    e.Cancel = true;
                    return;
                }

                Option.NameLabel = EdtName.Text;
                Option.DefaultValue = EdtValues.Text;
                if (ComboBoxType.SelectedIndex == 1)
                {
                    Option.IsRadio = true;
                }
                else
                {
                    Option.IsRadio = false;
                }
            }
        }

        private bool DoValidation()
        {
            // Only a truly empty string fails, so text made only of spaces passes.
            if (EdtName.Text == "")
            {
                MessageBox.Show(OrderFormUI.Properties.Resources.ArticleDlg_PleaseEnterAName, CommonRes.Error, MessageBoxButton.OK, MessageBoxImage.Error);
                EdtName.Focus();
                return false;
            }
            else if (EdtValues.Text == "")
            {
                MessageBox.Show(OrderFormUI.Properties.Resources.SelectOptionDlg_PleaseEnterValues, CommonRes.Error, MessageBoxButton.OK, MessageBoxImage.Error);
                EdtValues.Focus();
                return false;
            }

            return true;
        }
    }
}
