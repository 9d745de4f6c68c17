/*
 * Lets a caller set the dialog result and close its dialog.
 */
namespace CommonFormMakerControlsWPF.ViewModels.Dialogs
{
    public interface IInputDialogDialogService
    {
        void Close();
        bool? DialogResult { get; set; }
    }
}
