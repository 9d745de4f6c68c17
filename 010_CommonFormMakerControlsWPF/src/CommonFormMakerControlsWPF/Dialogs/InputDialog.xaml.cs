/*
 * Modal text-entry window whose view model, from the ViewModel resource, can close it or set its
 * DialogResult through IInputDialogDialogService.
 */
using System.Windows;
using System.Windows.Controls;

namespace CommonFormMakerControlsWPF.Dialogs
{
    public partial class InputDialog : Window, ViewModels.Dialogs.IInputDialogDialogService
    {

        public InputDialog()
        {
            InitializeComponent();

            this.ViewModel.DialogService = this;
        }
       public ViewModels.Dialogs.InputDialogViewModel ViewModel
        {
            get
            {
                return (ViewModels.Dialogs.InputDialogViewModel)this.Resources["ViewModel"];
            }
        }

        /// <summary>
        /// Focuses the text box and selects its preset text so that typing replaces it.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.TextInput.Focus();
            this.TextInput.SelectAll();
        }



        void CommonFormMakerControlsWPF.ViewModels.Dialogs.IInputDialogDialogService.Close()
        {
            this.Close();
        }

        /// <summary>
        /// Forwards to Window.DialogResult. In WPF, setting it on a window shown with ShowDialog
        /// closes the window and becomes ShowDialog's return value, which
        /// FormmailerWindow.InputDialog checks for true.
        /// </summary>
        bool? CommonFormMakerControlsWPF.ViewModels.Dialogs.IInputDialogDialogService.DialogResult
        {
            get
            {
                return base.DialogResult;
            }
            set
            {
                base.DialogResult = value;
            }
        }
    }
}
