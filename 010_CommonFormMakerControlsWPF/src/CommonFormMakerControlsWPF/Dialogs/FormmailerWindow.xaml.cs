/*
 * Window code-behind that gives its view model, taken from the ViewModel resource, the user
 * interactions it needs: a modal text prompt for a formmailer URL, save and delete confirmations,
 * and closing the window. The view model is linked in the constructor, so these calls are
 * available as soon as the window exists. A list double-click is forwarded to the view model's
 * edit command.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CommonFormMakerControlsWPF.Dialogs
{
    /// <summary>
    /// Interaktionslogik für FormmailerWindow.xaml
    /// </summary>
    public partial class FormmailerWindow : Window, ViewModels.Dialogs.IFormmailerWindowDialogService
    {
        public FormmailerWindow()
        {
            InitializeComponent();

            this.ViewModel.DialogService = this;

        }
        private ViewModels.Dialogs.FormmailerWindowViewModel ViewModel
        {
            get
            {
                return (ViewModels.Dialogs.FormmailerWindowViewModel)this.Resources["ViewModel"];
            }
        }
        /// <summary>
        /// Opens a modal InputDialog owned by this window, filled with the current text and given a
        /// non-empty validator. It returns true and the edited text only when the dialog ends with
        /// DialogResult true, and otherwise false with outText null.
        /// </summary>
        public bool InputDialog(string inText, out string outText)
        {
            var dialog = new InputDialog
            {
                Owner = this
            };

            dialog.ViewModel.WindowTitle = Properties.Resources.FormmailersDialog_FormmailerURL;
            dialog.ViewModel.Label = Properties.Resources.FormFieldsPanel_Label;
            dialog.ViewModel.Text = inText;
            dialog.ViewModel.Validator = new FormMakerLogic.Validation.NotEmptyStringValidator();



            if (dialog.ShowDialog() == true)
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
            // Returns the raw Yes, No or Cancel choice so the caller can tell cancelling apart
            // from declining to save.
            return MessageBox.Show(CalroTro.CommonRes.SaveChanges, CalroTro.CommonRes.Question, MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
        }

        public bool DeleteQuery()
        {
            return (MessageBox.Show(CalroTro.CommonRes.DeleteSelectedEntry, CalroTro.CommonRes.Confirmation, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes);
        }

        /// <summary>
        /// This is an explicit interface implementation, so this.Close() inside it binds to
        /// Window.Close and not back to this member, and there is no recursion.
        /// </summary>
        void CommonFormMakerControlsWPF.ViewModels.Dialogs.IFormmailerWindowDialogService.Close()
        {
            this.Close();
        }

        private void ListBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Runs the view model's edit command with a null parameter.
            this.ViewModel.CommandEdit.Execute(null);
        }
    }
}
