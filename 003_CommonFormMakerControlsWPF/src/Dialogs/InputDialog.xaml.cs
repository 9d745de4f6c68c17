/*
 * Provides a single-line text input window. Its view model, taken from the XAML resources, holds
 * the title, label, text and validator, and uses the explicit interface members to set
 * DialogResult and close the window.
 */
using CommonFormMakerControlsWPF.ViewModels.Dialogs;
using System.Windows;

namespace CommonFormMakerControlsWPF.Dialogs
{
    /// <inheritdoc cref="Window"/>
    /// <inheritdoc cref="IInputDialogDialogService"/>
    /// <summary>
    /// Lets the user input fields.
    /// </summary>
    public partial class InputDialog : Window, IInputDialogDialogService
	{
		public InputDialog()
		{
			InitializeComponent();
			ViewModel.DialogService = this;
		}
		public InputDialogViewModel ViewModel => (InputDialogViewModel)Resources["ViewModel"];
		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			// Selecting the pre-filled text means the first keystroke replaces it.
			TextInput.Focus();
			TextInput.SelectAll();
		}
		void IInputDialogDialogService.Close()
		{
			Close();
		}

		bool? IInputDialogDialogService.DialogResult
		{
			get => DialogResult;
			set => DialogResult = value;
        }
    }
}
