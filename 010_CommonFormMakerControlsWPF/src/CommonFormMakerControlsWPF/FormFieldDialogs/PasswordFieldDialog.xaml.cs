/*
 * Code-behind for the password field dialog; the constructor wires its view model to this window
 * and to the tooltip control.
 */
using CommonFormMakerControlsWPF.FormFieldDialogs.Components;
using CommonFormMakerControlsWPF.FormFieldDialogs._Basics;
using CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs;
using LandaBex.Logic;

namespace CommonFormMakerControlsWPF.FormFieldDialogs
{
    /// <summary>
    /// Interaction logic for PasswordFieldDialog.xaml
    /// </summary>
    public partial class PasswordFieldDialog : WpfBaseFieldDialog
    {
        public PasswordFieldDialog()
        {
            InitializeComponent();
            this.ViewModel.FormFieldDialogService = this;
            this.ViewModel.TooltipControlViewModel = this.TooltipControl.ViewModel;
            // The label box of the standard-fields component is the element asked to take focus.
            FocusUtil.FocusElement(this.StandardFieldsComponent.TextBoxLabel, 250);
        }
    }
}
