/*
 * Lets a view model close a settings dialog or show a restart notice.
 */
namespace FormMakerUI.ViewModels
{
    public interface ISettingsWindowDialogService
    {
        void Close();

        void ShowRestartMessage();
    }
}
