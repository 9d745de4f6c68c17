/*
 * Template management window that serves its view model, taken from the ViewModel resource, as
 * IManageTemplateDialogService by asking for delete confirmations. A button click closes the
 * window.
 */
using System.Windows;
using System.Windows.Controls;

namespace CommonFormMakerControlsWPF.Dialogs
{
    /// <summary>
    /// Interaktionslogik für ManageTemplatesDialog.xaml
    /// </summary>
    public partial class ManageTemplatesManageTemplateDialog : Window, ViewModels.Dialogs.IManageTemplateDialogService
    {
        public ManageTemplatesManageTemplateDialog()
        {
            InitializeComponent();

            this.ViewModel.ManageTemplateDialogService = this;

        }
        private ViewModels.Dialogs.ManageTemplatesDialogViewModel ViewModel
        {
            get
            {
                return (ViewModels.Dialogs.ManageTemplatesDialogViewModel)this.Resources["ViewModel"];
            }
        }
        /// <summary>
        /// Returns true only when the user answers Yes.
        /// </summary>
        public bool DeleteTemplate()
        {
            return (MessageBox.Show(Properties.Resources.FormFieldTemplateDlg_DeleteEntry, CalroTro.CommonRes.Confirmation, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes);
        }
        /// <summary>
        /// Closes the window without setting DialogResult.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
