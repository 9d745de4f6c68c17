/*
 * Lets export wizard code show a message string without depending on a concrete view.
 */
namespace CommonFormMakerControlsWPF.ViewModels.Dialogs.ExportWizard
{
    public interface IExportDialogService
    {
        void ShowMessage (string msg);
    }
}
