/*
 * Design panel view model that relies entirely on its base.
 */
namespace CommonFormMakerControlsWPF.ViewModels.MainFormPanels
{
    public class DesignPanelViewModel : ABaseMainFormViewModel
    {

 
        public DesignPanelViewModel()
        {
        }
    }
}
