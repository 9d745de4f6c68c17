/*
 * Restricts what can be typed into the field-name box. A name must start with a letter or
 * underscore, and later characters may be letters, digits or underscores. ä, ü, ö, ß and ^ are
 * replaced by ae, ue, oe, sz and _. When the label box loses focus, the view model's auto-naming
 * runs.
 */
using CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CommonFormMakerControlsWPF.FormFieldDialogs.Components
{
    /// <inheritdoc cref="UserControl"/>
    /// <summary>
    /// Interaction logic for StandardFieldsComponent.xaml
    /// </summary>
	public partial class StandardFieldsComponent : UserControl
	{
		public StandardFieldsComponent()
		{
			InitializeComponent();
		}
		private void TextBoxLabel_OnPreviewKeyDown(object sender, KeyEventArgs e)
		{
		}

		private AFormFieldDialogViewModel ViewModel => (AFormFieldDialogViewModel)DataContext;

		private void TextBoxFieldName_PreviewKeyDown(object sender, KeyEventArgs e)
		{
		}

		/// <summary>
		/// The replacement is appended at the end of the text whatever the caret position, and the
		/// caret moves to the end.
		/// </summary>
		private bool HandleSpecial(TextCompositionEventArgs e, string orig, string replacement)
		{
			var handled = false;
			if (e.Text == orig)
			{
				handled = true;
				TextBoxFieldName.Text += replacement;
				TextBoxFieldName.SelectionStart = TextBoxFieldName.Text.Length;
				TextBoxFieldName.SelectionLength = 0;
			}

			return handled;
		}
		private void TextBoxFieldName_OnPreviewTextInput(object sender, TextCompositionEventArgs e)
		{
			var handled = true;//https://regex101.com/

			if (TextBoxFieldName.Text.Length == 0)
			{
				// The regex looks for any disallowed character; inside the class, ^ after the
				// first position is literal, so ^ passes the check and is then replaced below.
				if (!Regex.IsMatch(e.Text.ToString(), "[^a-z^A-Z^_]"))
				{
					handled = false;
				}
			}
			else
			{
				if (!Regex.IsMatch(e.Text.ToString(), "[^0-9^a-z^A-Z^_]"))
				{
					handled = false;
				}
			}


			// Each match appends its replacement and forces handled to true, so the typed
			// character itself is suppressed; typing ä appends "ae".
			handled |= HandleSpecial(e, "ä", "ae");
			handled |= HandleSpecial(e, "ü", "ue");
			handled |= HandleSpecial(e, "ö", "oe");
			handled |= HandleSpecial(e, "ß", "sz");
			handled |= HandleSpecial(e, "^", "_");

			e.Handled = handled;
		}

		private void TextBoxLabel_OnLostFocus(object sender, RoutedEventArgs e)
		{
			// Auto-naming runs only when the label box loses focus, not on every keystroke.
			ViewModel.PerformAutoName();
		}
    }
}
