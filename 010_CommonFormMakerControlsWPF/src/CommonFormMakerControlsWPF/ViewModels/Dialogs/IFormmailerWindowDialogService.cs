using System.Windows;

namespace CommonFormMakerControlsWPF.ViewModels.Dialogs
{
    /// <summary>
    /// Interface for Dialogs in FormmailerWindowDialogViewmodel
    /// </summary>
    public interface IFormmailerWindowDialogService
    {
        /// <summary>
        /// Close the associated View
        /// </summary>
        void Close();

        /// <summary>
        /// Shows an InputDialog for entering new values
        /// </summary>
        /// <param name="inText">Subject as string</param>
        /// <param name="outText">User entered text</param>
        /// <returns>true is user clicked OK</returns>
        bool InputDialog(string inText, out string outText);

        /// <summary>
        /// Asks user if he wants to save content, called on app shutdown and when opening new File before loading.
        /// </summary>
        /// <returns>the user's answer.</returns>
        MessageBoxResult SaveQuery();

        /// <summary>
        /// Asks user if he really wants to delete an entry.
        /// </summary>
        bool DeleteQuery();
    }
}
