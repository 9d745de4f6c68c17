/*
 * PasswordFieldDialog builds the dialog for a password field. It links its view model to the
 * window and to the tooltip control, then asks FocusUtil to focus the label box.
 */
using CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs;
using LandaBex.Logic;

namespace CommonFormMakerControlsWPF.FormFieldDialogs
{
    /// <summary>
    /// PasswordFieldDialog interaction logic
    /// </summary>
    public partial class PasswordFieldDialog : WpfBaseFieldDialog
    {
        public PasswordFieldDialog()
        {
            InitializeComponent();

            ViewModel.FormFieldDialogService = this;
            ViewModel.TooltipControlViewModel = TooltipControl.ViewModel;

            FocusUtil.FocusElement(StandardFieldsComponent.TextBoxLabel, 250);

        }
    }
}
