/*
 * Holds the language code chosen by clicking one of the dialog's buttons, defaulting to "en".
 */
using System.Windows;
using System.Windows.Controls;

namespace OrderFormUI.Views
{
    /// <summary>
    /// Interaction logic for LanguageSelectionDialog.xaml
    /// </summary>
    public partial class LanguageSelectionDialog
    {
        public LanguageSelectionDialog() => InitializeComponent();
        public string SelectedLang { get; set; } = "en";

        private void Button_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The code comes from the clicked button's Tag. A sender that is not a Button, or a
            // Tag that is not a string, yields null.
            string lang = (sender as Button)?.Tag as string;
            SelectedLang = lang;
            Close();

        }
    }
}
