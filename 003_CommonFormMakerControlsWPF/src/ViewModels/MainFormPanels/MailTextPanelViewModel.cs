/*
 * Mail text panel view model with no members beyond its base.
 */
namespace CommonFormMakerControlsWPF.ViewModels.MainFormPanels
{
    public class MailTextPanelViewModel : ABaseMainFormViewModel
    {
        public MailTextPanelViewModel()
        {
        }
    }
}
