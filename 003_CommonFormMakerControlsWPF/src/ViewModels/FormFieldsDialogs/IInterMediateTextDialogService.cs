/*
 * Field dialog service that also exposes the intermediate text being edited.
 */
namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs
{
    public interface IInterMediateTextDialogService: IFormFieldDialogService
    {
        string IntermediateText { get; set; }
    }
}
