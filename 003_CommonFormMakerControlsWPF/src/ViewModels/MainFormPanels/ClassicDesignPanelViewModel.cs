/*
 * Panel view model that only uses the inherited project Model.
 */
namespace CommonFormMakerControlsWPF.ViewModels.MainFormPanels
{
    public class ClassicDesignPanelViewModel : ABaseMainFormViewModel
    {

        
        public ClassicDesignPanelViewModel()
        {
        }
    }
}
