namespace OrderFormUI.ViewModels
{
    /// <summary>
    /// What the main window view model asks of its window (implemented by MainWindow).
    /// </summary>
    public interface IMainWindowService
    {
        void NewFileDialog();
        void ShowNagScreenDialog();
        void ShowInfoMessage(string msg, string header);
        System.Windows.MessageBoxResult SaveFileQuestion();
        /// <summary>
        /// Returns false when the user cancels; the chosen path is passed back through fileName.
        /// </summary>
        bool OpenDialog(out string fileName);
        void TimerMessage(string msg);
        bool SaveDialog(out string fileName);
        void Close();
        void UpdateLru();
        /// <summary>
        /// Nullable result follows the WPF dialog convention, where null means the dialog closed
        /// without a choice.
        /// </summary>
        bool? ExportDialog(string fileName, out string targetFileName);
        void OpenExtendedDialog();
        void ShowMessageLimitedExport();
        bool ShowWarningRemoveLicence();
        /// <summary>
        /// True when the user wants to go on with a template of an older version.
        /// </summary>
        bool ExportWarningOldTemplate();
    }
}
