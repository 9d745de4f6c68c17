using FormMakerLogic.Model;

namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs
{
    /// <summary>
    /// Interface for Dialogs of a popup select field
    /// </summary>
    public interface IPopupSelectFieldDialogService
    {

        /// <summary>
        /// Creates new select item
        /// </summary>
        /// <returns>true if dialog solved sucessfull</returns>
        bool NewCheckBoxDialog(ref PopupSelectItem data);

        /// <summary>
        /// Edit data of existing select item
        /// </summary>
        /// <returns>true if dialog solved sucessfull</returns>
        bool EditCheckBoxDoxDialog(ref PopupSelectItem data);

        /// <summary>
        /// Asks user if he really wants to delete an entry.
        /// </summary>
        bool DeleteQuery();
    }
}
