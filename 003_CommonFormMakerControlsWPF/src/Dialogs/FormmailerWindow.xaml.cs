/*
 * Provides the window for editing formmailer URLs. Its view model comes from the XAML resources
 * and calls back into this window, through IFormmailerWindowDialogService, to ask for a URL,
 * confirm saving or deleting, and close the window.
 */
using CommonFormMakerControlsWPF.ViewModels.Dialogs;
using CalroTro;
using FormMakerLogic.Validation;
using System.Windows;

namespace CommonFormMakerControlsWPF.Dialogs
{
    /// <inheritdoc cref="Window"/>
    /// <inheritdoc cref="IFormmailerWindowDialogService"/>
    /// <summary>
    /// Behaviour of formmailer URL modifying dialog.
    /// </summary>
	public partial class FormmailerWindow : Window, IFormmailerWindowDialogService
	{
		public FormmailerWindow()
		{
			InitializeComponent();
			// This must follow InitializeComponent, because the view model resource only exists
			// once the XAML has been loaded.
			ViewModel.DialogService = this;
		}
		private FormmailerWindowViewModel ViewModel => (FormmailerWindowViewModel)Resources["ViewModel"];

		/// <summary>
		/// The input dialog is pre-filled with inText and requires a non-empty value; outText is
		/// the edited text and true only when the dialog ends with result true, otherwise null and
		/// false.
		/// </summary>
		public bool InputDialog(string inText, out string outText)
		{
			var dialog = new InputDialog { Owner = this };
			dialog.ViewModel.WindowTitle = Properties.Resources.FormmailersDialog_FormmailerURL;
			dialog.ViewModel.Label = Properties.Resources.FormFieldsPanel_Label;
			dialog.ViewModel.Text = inText;
			dialog.ViewModel.Validator = new NotEmptyStringValidator();
			var result = dialog.ShowDialog();

			if (result == true)
			{
				outText = dialog.ViewModel.Text;
				return true;
			}
			else
			{
				outText = null;
				return false;
			}
		}

		public MessageBoxResult SaveQuery()
		{
			// The YesNoCancel result is returned unchanged, so the caller can tell Cancel apart
			// from No.
			MessageBoxResult messageBoxResult = MessageBox.Show(CommonRes.SaveChanges, CommonRes.Question, MessageBoxButton.YesNoCancel, MessageBoxImage.Question);

			return messageBoxResult;
		}

		public bool DeleteQuery()
		{
			MessageBoxResult messageBoxResult = MessageBox.Show(
				CommonRes.DeleteSelectedEntry, CommonRes.Confirmation,
				MessageBoxButton.YesNo,
				MessageBoxImage.Question);

			return (messageBoxResult == MessageBoxResult.Yes);
		}
		void IFormmailerWindowDialogService.Close()
		{
			Close();
		}
	}
}
