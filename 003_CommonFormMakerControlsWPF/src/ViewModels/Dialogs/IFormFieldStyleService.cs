namespace CommonFormMakerControlsWPF.ViewModels.Dialogs
{
    /// <summary>
    /// Interface to close "FormField Style Dialog" 
    /// </summary>
    public interface IFormFieldStyleService
    {
        /// <summary>
        /// Closes the style dialog that the view model is hosted in.
        /// </summary>
        void Close();
    }
}
