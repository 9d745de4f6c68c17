/*
 * A modal dialog that edits an InputOption's label and default value, following the same load,
 * validate and write-back pattern as the price dialog. The Loaded handler copies the option into
 * the text boxes. A close with a true result validates again and then stores both texts. Cancel
 * leaves the option as it was.
 */
using CalroTro;
using OrderFormLogic.Model.Options;
using OrderFormUI.Properties;
using System.Windows;

namespace OrderFormUI.Views.MainFormPanels.ItemsPanelDialogs
{
    /// <summary>
    /// Interaktionslogik für InputOptionDialog.xaml
    /// </summary>
    public partial class InputOptionDialog : Window
    {
        /// <summary>
        /// Defaults to a new option so the Loaded handler always has something to read.
        /// </summary>
        public InputOption Option { get; set; } = new InputOption();
        public InputOptionDialog()
        {
            InitializeComponent();
        }

        private void ButtonOk_OnClick(object sender, RoutedEventArgs e)
        {
            if (!DoValidation()) return;
            DialogResult = true;
            Close();
        }

        private void ButtonCancel_OnClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        private void InputOptionDialog_OnLoaded(object sender, RoutedEventArgs e)
        {
            EdtName.Focus();

            EdtName.Text = Option.NameLabel;
            // The default value is free text and may stay empty.
            EdtDefaultValue.Text = Option.DefaultValue;
        }

        private void InputOptionDialog_OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only a true result writes back, so closing by Cancel or the close button keeps the
            // old values.
            if (DialogResult == true)
            {
                if (!DoValidation())
                {
                    // Keeps the window open when the label is empty, instead of saving it.
                    e.Cancel = true;
                    return;
                }

                Option.NameLabel = EdtName.Text;
                Option.DefaultValue = EdtDefaultValue.Text;
            }
        }

        private bool DoValidation()
        {
            // The label is the only required field.
            if (EdtName.Text == "")
            {
                MessageBox.Show(Properties.Resources.ArticleDlg_PleaseEnterAName, CommonRes.Error, MessageBoxButton.OK, MessageBoxImage.Error);
                EdtName.Focus();
                return false;
            }

            return true;
        }
    }
}
