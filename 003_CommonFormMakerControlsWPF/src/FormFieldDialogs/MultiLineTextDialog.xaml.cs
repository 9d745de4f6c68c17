/*
 * MultiLineTextDialog builds the dialog for a multi-line text field. It links its view model to
 * the window and to the tooltip control, then asks FocusUtil to focus the label box.
 */
using CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs;
using LandaBex.Logic;

namespace CommonFormMakerControlsWPF.FormFieldDialogs
{
    /// <summary>
    /// MultiLineTextDialog interaction logic
    /// </summary>
    public partial class MultiLineTextDialog : WpfBaseFieldDialog
    {
        public MultiLineTextDialog()
        {
            InitializeComponent();

            ViewModel.FormFieldDialogService = this;
            ViewModel.TooltipControlViewModel = TooltipControl.ViewModel;

            FocusUtil.FocusElement(StandardFieldsComponent.TextBoxLabel, 250);

        }
        }
}
