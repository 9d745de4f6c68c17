namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs
{
    /// <summary>
    /// Interface fuer Dialog-Steuerung
    /// </summary>
    public interface IFormFieldDialogService
    {
        /// <summary>
        /// Dialog schliessen
        /// </summary>
        void Close();
    
        /// <summary>
        /// Reports a validation or input error to the user while leaving the dialog open.
        /// </summary>
        void ShowErrorMessage(string msg);
    }
}
