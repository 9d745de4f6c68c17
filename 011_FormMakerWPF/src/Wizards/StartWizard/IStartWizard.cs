using FormMakerLogic.Model;
using FormMakerWPF.ViewModels.StartWizard;

namespace FormMakerWPF.Wizards.StartWizard
{
    /// <summary>
    /// Interface used for viewmodel class to communicate with wizard part in main window
    /// </summary>
    public interface IStartWizard
    {
        /// <summary>
        /// Called before the model's entries are written and before Preview or ExportWizard.
        /// </summary>
        void OpenTemplate(FormCreationWizardModel.TemplateType templateType);
        void Preview();
        void ExportWizard();

        DataModel Model { get; }
    }
}
