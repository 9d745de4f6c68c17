/*
 * A view model for the main form's labels panel; it adds nothing to its base class and only calls
 * the base constructor.
 */
using CommonFormMakerControlsWPF.Messages;
using CommonFormMakerControlsWPF.ViewModels.MainFormPanels;
using GalaSoft.MvvmLight;
using FormMakerLogic.Model;

namespace FormMakerUI.ViewModels.MainFormPanels
{
    public class LabelsPanelViewModel : ABaseMainFormViewModel
    {
        public LabelsPanelViewModel() : base() { }
    }
}
