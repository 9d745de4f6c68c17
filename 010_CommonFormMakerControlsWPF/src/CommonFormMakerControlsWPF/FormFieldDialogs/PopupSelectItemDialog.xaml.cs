/*
 * Modal editor for one popup-select item, taking its view model from the window resources. The
 * constructor registers the window as that view model's dialog service and focuses the text box.
 * ValidationError warns that text is missing and moves focus back to the box.
 */
using CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs;
using System.Windows;
using System.Windows.Controls;
using LandaBex.Logic;

namespace CommonFormMakerControlsWPF.FormFieldDialogs
{
    public partial class PopupSelectItemDialog : Window, IPopupSelectionItemDialogService
    {
        public PopupSelectItemDialog()
        {
            InitializeComponent();
            ViewModel.DialogService = this;
            FocusUtil.FocusElement(TextBox);
        }

        public PopupSelectItemDialogViewModel ViewModel
        {
            get { return (PopupSelectItemDialogViewModel) Resources["ViewModel"]; }
        }

        public void ValidationError()
        {
            System.Windows.Forms.MessageBox.Show(Properties.Resources.PopupSelectItemDialog_ValidationError_Please_enter_a_text, CalroTro.CommonRes.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            TextBox.Focus();
        }
    }
}
