using FormMakerLogic.Model;

namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs
{

    /// <summary>
    /// Interface for Dialogs of a checkbox list
    /// </summary>
    public interface ICheckboxListDialogService
    {

        /// <summary>
        /// Creates new CheckboxEntry
        /// </summary>
        /// <returns>true if dialog solved sucessfull</returns>
        bool NewCheckBoxDialog(ref CheckboxData data);

        /// <summary>
        /// Edit data of existing CheckBoxEntry
        /// </summary>
        /// <returns>true if dialog solved sucessfull</returns>
        bool EditCheckBoxDoxDialog(ref CheckboxData data);

        /// <summary>
        /// Asks user if he really wants to delete an entry.
        /// </summary>
        bool DeleteQuery();
    }
}
