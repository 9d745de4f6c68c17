/*
 * Hides closing the form field style view behind a single call.
 */
namespace CommonFormMakerControlsWPF.ViewModels.Dialogs
{
    public interface IFormFieldStyleService
    {
        void Close();
    }
}
