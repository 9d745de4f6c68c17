/*
 * Code-behind for the file upload field dialog; it adds no handlers and only links its view model
 * to this window and to the tooltip control.
 */
using CommonFormMakerControlsWPF.FormFieldDialogs.Components;
using CommonFormMakerControlsWPF.FormFieldDialogs._Basics;
using CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs;
using LandaBex.Logic;

namespace CommonFormMakerControlsWPF.FormFieldDialogs
{
    /// <summary>
    /// Interaction logic for FileUploadDialog.xaml
    /// </summary>
    public partial class FileUploadDialog : WpfBaseFieldDialog
    {
        public FileUploadDialog()
        {
            InitializeComponent();
            this.ViewModel.FormFieldDialogService = this;
            // TooltipControl is a named XAML element, so this line must follow
            // InitializeComponent.
            this.ViewModel.TooltipControlViewModel = this.TooltipControl.ViewModel;
            FocusUtil.FocusElement(this.StandardFieldsComponent.TextBoxLabel, 250);
        }
    }
}
