namespace CommonFormMakerControlsWPF.ViewModels.Dialogs.ExportWizard
{
    /// <summary>
    /// Interface to show messages
    /// </summary>
    public interface IExportDialogService
    {
        /// <summary>
        /// Lets the export view model report messages without referencing the view.
        /// </summary>
        void ShowMessage(string msg);
    }
}
