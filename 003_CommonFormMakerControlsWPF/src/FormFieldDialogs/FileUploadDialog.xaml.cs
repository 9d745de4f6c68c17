/*
 * FileUploadDialog builds the dialog for a file upload field. It wires its view model to the
 * window and to the tooltip control's view model, then focuses the label box.
 */
using CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs;
using LandaBex.Logic;

namespace CommonFormMakerControlsWPF.FormFieldDialogs
{
    /// <summary>
    /// FileUploadDialog interaction logic
    /// </summary>
    public partial class FileUploadDialog : WpfBaseFieldDialog
    {
        public FileUploadDialog()
        {
            InitializeComponent();

            ViewModel.FormFieldDialogService = this;

            ViewModel.TooltipControlViewModel = TooltipControl.ViewModel;

            FocusUtil.FocusElement(StandardFieldsComponent.TextBoxLabel, 250);
        }
    }
}
