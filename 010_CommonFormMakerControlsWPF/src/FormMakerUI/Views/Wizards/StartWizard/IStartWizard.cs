/*
 * Lets wizard code open a template by type, show a preview, start an export, and read the data
 * model.
 */
using FormMakerLogic.Model;
using FormMakerUI.ViewModels.Wizards.StartWizard;

namespace FormMakerUI.Views.Wizards.StartWizard
{
    public interface IStartWizard
    {
        void OpenTemplate(FormCreationWizardModel.TemplateType templateType);

        void Preview();

        void ExportWizard();

        DataModel Model { get;}
    }
}
