using OrderFormLogic.Model;

namespace OrderFormUI.ViewModels.MainFormPanels.ItemsPanel
{
    /// <summary>
    /// The dialogs the items panel view model opens (implemented by ItemsPanel). The Create and
    /// Edit methods return null when the dialog is cancelled.
    /// </summary>
    public interface IItemsPanelDialogService
    {
        bool DeleteQuery();
        AItemField CreateTextField();
        AItemField CreateStandardItemField();
        AItemField EditItem(AItemField field);
    }
}
