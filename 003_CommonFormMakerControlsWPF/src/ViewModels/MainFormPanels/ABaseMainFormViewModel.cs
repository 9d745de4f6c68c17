/*
 * Base for the main panel view models: it captures the project DataModel from
 * ProjectLogic.Instance at construction and offers an empty Update hook that subclasses can
 * override.
 */
using FormMakerLogic;
using FormMakerLogic.Model;
using GalaSoft.MvvmLight;

namespace CommonFormMakerControlsWPF.ViewModels.MainFormPanels
{
    public abstract class ABaseMainFormViewModel : ViewModelBase
    {
        public DataModel Model { get; private set; }

        public ABaseMainFormViewModel()
        {
            DataModel model = ProjectLogic.Instance.Model;

            Model = model;
        }

        public virtual void Update(ProjectLogic.NotificationType type, object obj)
        {
        }
    }
}
