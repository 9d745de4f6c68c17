/*
 * Gives the labels panel direct access to the current order form data model for binding.
 */
using CommonFormMakerControlsWPF.ViewModels.MainFormPanels;
using OrderFormLogic;
using OrderFormLogic.Model;

namespace OrderFormUI.ViewModels.MainFormPanels.LabelsPanel
{
    public class LabelsPanelViewModel: ABaseMainFormViewModel
    {
        /// <summary>
        /// Read on each access, so it follows any replacement of OFModel.
        /// </summary>
        public OFDataModel OfDatamodel => OfProjectLogic.Instance.OFModel;
    }
}
