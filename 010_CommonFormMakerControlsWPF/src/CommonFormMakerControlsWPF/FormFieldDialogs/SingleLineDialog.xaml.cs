/*
 * Registers this single-line dialog as its view model's service, links the tooltip view model and
 * focuses the label box.
 */
using LandaBex.Logic;

namespace CommonFormMakerControlsWPF.FormFieldDialogs
{
    public partial class SingleLineDialog
    {
        public SingleLineDialog()
        {
            InitializeComponent();
            ViewModel.FormFieldDialogService = this;
            ViewModel.TooltipControlViewModel = TooltipControl.ViewModel;

            FocusUtil.FocusElement(StandardFieldsComponent.TextBoxLabel);
        }
    }
}
