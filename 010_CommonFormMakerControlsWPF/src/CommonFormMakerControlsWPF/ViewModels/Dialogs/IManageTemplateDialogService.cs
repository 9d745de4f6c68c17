namespace CommonFormMakerControlsWPF.ViewModels.Dialogs
{
    /// <summary>
    /// Interface for Dialogs when managing templates.
    /// </summary>
    public interface IManageTemplateDialogService
    {
        /// <summary>
        /// Asks user if he really wants to delete an entry.
        /// </summary>
        bool DeleteTemplate();
    }
}
