/*
 * Edits a MultiColumnField through the view model stored in the window resources. The constructor
 * passes in the field and registers the window as the dialog service before ModelToForm runs.
 * ShowErrorMessage shows a warning box.
 */
using System.Windows;
using CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs;
using FormMakerLogic.Model;

namespace CommonFormMakerControlsWPF.FormFieldDialogs
{
    public partial class MultiColumnDialog : Window, IFormFieldDialogService
    {
        public MultiColumnDialogViewModel ViewModel
        {
            get { return (MultiColumnDialogViewModel) Resources["ViewModel"]; }
        }

        public MultiColumnDialog(MultiColumnField field)
        {
            InitializeComponent();
            ViewModel.FormField = field;
            ViewModel.FormFieldDialogService = this;
            ViewModel.ModelToForm();
        }

        public void ShowErrorMessage(string msg)
        {
            MessageBox.Show(msg, CalroTro.CommonRes.Error, MessageBoxButton.OK, MessageBoxImage.Warning);
        }
    }
}
