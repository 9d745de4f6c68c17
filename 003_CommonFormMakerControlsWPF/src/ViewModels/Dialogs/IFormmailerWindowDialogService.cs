/*
 * Contract through which a view model closes its window, asks for text input, and asks save or
 * delete confirmations.
 */
using System.Windows;

namespace CommonFormMakerControlsWPF.ViewModels.Dialogs
{
    /// <summary>
    /// Interface to close Dialog
    /// </summary>
    public interface IFormmailerWindowDialogService
    {
        void Close();
        bool InputDialog(string inText, out string outText);
        MessageBoxResult SaveQuery();
        bool DeleteQuery();
    }
}
