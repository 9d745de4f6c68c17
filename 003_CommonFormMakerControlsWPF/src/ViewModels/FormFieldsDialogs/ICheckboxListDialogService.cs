/*
 * Dialogs for creating or editing a checkbox entry, passed by ref, and confirming deletions.
 */
using FormMakerLogic.Model;

namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs
{
    public interface ICheckboxListDialogService
    { 
        bool NewCheckBoxDialog(ref CheckboxData data);
        bool EditCheckBoxDoxDialog(ref CheckboxData data);
        bool DeleteQuery();
    }
}
