namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs
{
    /// <summary>
    /// DialogService for Select Item represantation.
    /// </summary>
    public interface IPopupSelectionItemDialogService
    {
        /// <summary>
        /// Closes the view; ValidationError reports invalid item input to the user.
        /// </summary>
        void Close();
        void ValidationError();
    }
}
