namespace OrderFormUI.ViewModels.MainFormPanels.ItemsPanel.ItemsPanelDialogs
{
    /// <summary>
    /// Lets the intermediate text view model close its window (implemented by ItemIntermediateTextWindow).
    /// </summary>
    public interface IItemTextWindowViewModelDialogService
    {
        void Close();
    }
}
