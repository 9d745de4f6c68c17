/*
 * Lets a caller close the popup item dialog or signal a validation error.
 */
namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs
{

    public interface IPopupSelectionItemDialogService
    {
        void Close();
        void ValidationError();
    }
}
