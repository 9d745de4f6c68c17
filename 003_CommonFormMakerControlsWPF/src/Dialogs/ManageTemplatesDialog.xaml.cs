/*
 * Provides the template management window. Its view model gets this window as its service so it
 * can ask the user to confirm deleting a template.
 */
using CommonFormMakerControlsWPF.ViewModels.Dialogs;
using CalroTro;
using System.Windows;

namespace CommonFormMakerControlsWPF.Dialogs
{
    /// <inheritdoc cref="Window"/>
    /// <inheritdoc cref="IManageTemplateDialogService"/>
    /// <summary>
    /// Lets user manage templates
    /// </summary>
	public partial class ManageTemplatesManageTemplateDialog : Window, IManageTemplateDialogService
	{
		public ManageTemplatesManageTemplateDialog()
		{
			InitializeComponent();
			ViewModel.ManageTemplateDialogService = this;
		}
		private ManageTemplatesDialogViewModel ViewModel => (ManageTemplatesDialogViewModel)Resources["ViewModel"];

		public bool DeleteTemplate()
		{
			MessageBoxResult messageBoxResult = MessageBox.Show(
				Properties.Resources.FormFieldTemplateDlg_DeleteEntry, CommonRes.Confirmation,
				MessageBoxButton.YesNo,
				MessageBoxImage.Question);

			// Only an explicit Yes allows the deletion.
			return messageBoxResult == MessageBoxResult.Yes;
        }

		private void Button_Click(object sender, RoutedEventArgs e)
		{
			// DialogResult is not set here, so ShowDialog returns false after this close.
			Close();
		}
	}
}
