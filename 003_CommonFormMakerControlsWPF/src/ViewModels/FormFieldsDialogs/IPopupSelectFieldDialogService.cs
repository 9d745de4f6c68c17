/*
 * Same dialog set as the checkbox-list service, but for popup select items passed by ref.
 */
using FormMakerLogic.Model;

namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs
{
    public interface IPopupSelectFieldDialogService
    {
        bool NewCheckBoxDialog(ref PopupSelectItem data);
        bool EditCheckBoxDoxDialog(ref PopupSelectItem data);
        bool DeleteQuery();
    }
}
