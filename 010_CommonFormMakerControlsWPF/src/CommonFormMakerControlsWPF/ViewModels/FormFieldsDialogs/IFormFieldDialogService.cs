namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs
{
    /// <summary>
    /// Interface for form field dialogs
    /// </summary>
    public interface IFormFieldDialogService
    {
        /// <summary>
        /// Close the associated view
        /// </summary>
        void Close();

        /// <summary>
        /// Show an ErrorMessage to the user (PopDialog on WPF)
        /// </summary>
        void ShowErrorMessage(string msg);
    }
}
