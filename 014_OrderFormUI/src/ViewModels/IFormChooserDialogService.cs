namespace OrderFormUI.ViewModels
{
    /// <summary>
    /// Lets the form chooser view model close its dialog (implemented by FormChooserDialog).
    /// </summary>
    public interface IFormChooserDialogService
    {
        void Close();
    }
}
