namespace CommonFormMakerControlsWPF.ViewModels.Dialogs
{
    /// <summary>
    /// Interface for Dialogs in FormmailerUI InputDialogViewmodel
    /// </summary>
    public interface IInputDialogDialogService
    {
        /// <summary>
        /// Close the associated View
        /// </summary>
        void Close();

        /// <summary>
        /// Result passed back to whoever opened the dialog; null means undecided.
        /// </summary>
        bool? DialogResult { get; set; }
    }
}
