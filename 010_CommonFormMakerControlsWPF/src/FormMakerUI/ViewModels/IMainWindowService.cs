/*
 * Gathers the dialogs, messages and window actions a view model calls on its main window; open,
 * save and export dialogs hand back the chosen path through an out parameter.
 */
namespace FormMakerUI.ViewModels
{
    public interface IMainWindowService
    {
        void NewFileDialog();
        void ShowNagScreenDialog();
        void ShowInfoMessage(string msg, string header);
        System.Windows.MessageBoxResult SaveFileQuestion();
        bool OpenDialog(out string fileName);
        void TimerMessage(string msg);
        bool SaveDialog(out string fileName);
        void Close();
        void UpdateLru();
        /// <summary>
        /// The nullable result leaves room for a third outcome besides true and false.
        /// </summary>
        bool? ExportDialog(string fileName, out string targetFileName);
        void OpenExtendedDialog();
        void OpenExportWizard();
        void ShowMessageLimitedExport();

        bool ShowWarningRemoveLicence();
    }
}
