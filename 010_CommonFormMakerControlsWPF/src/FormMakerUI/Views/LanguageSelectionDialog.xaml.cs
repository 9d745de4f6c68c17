/*
 * Dialog where each button's Tag holds a language code; clicking one stores it in SelectedLang,
 * which defaults to "en", and closes.
 */
using System.Windows;
using System.Windows.Controls;

namespace FormMakerUI.Views;

/// <summary>
/// Interaction logic for LanguageSelectionDialog.xaml
/// </summary>
public partial class LanguageSelectionDialog
{
    public string SelectedLang { get; set; } = "en";

    public LanguageSelectionDialog()
    {
        InitializeComponent();
    }

    private void Button_Click(object sender, RoutedEventArgs e)
    {
        // A sender that is not a Button, or a non-string Tag, sets SelectedLang to null.
        var o = (sender as Button)?.Tag as string;
        SelectedLang = o;
        Close();
    }
}
