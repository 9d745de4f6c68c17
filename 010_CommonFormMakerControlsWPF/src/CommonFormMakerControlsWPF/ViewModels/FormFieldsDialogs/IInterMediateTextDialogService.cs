/*
 * Adds a readable and writable intermediate text string to the form field dialog service's close
 * and error-message calls.
 */
namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs
{
    /// <summary>
    /// dialogservices for FormFieldIntermediateTextVM
    /// </summary>
    public interface IInterMediateTextDialogService : IFormFieldDialogService
    {
        string IntermediateText { get; set; }
    }
}
