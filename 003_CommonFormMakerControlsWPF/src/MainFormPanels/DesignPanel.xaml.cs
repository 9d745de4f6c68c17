/*
 * Design panel code-behind that reads its view model from the "ViewModel" resource. When the form
 * type combo changes, it warns if a standard form is chosen while multi-page fields exist. The
 * warning only informs and does not undo the selection.
 */
using CommonFormMakerControlsWPF.ViewModels.MainFormPanels;
using FormMakerLogic.Forms;
using FormMakerLogic;

namespace CommonFormMakerControlsWPF.MainFormPanels
{
    public partial class DesignPanel : BaseFormPanel
    {

        public DesignPanel()
        {
            InitializeComponent();
        }

        public DesignPanelViewModel ViewModel
        {
            get { return this.Resources["ViewModel"] as DesignPanelViewModel; }
        }

        private void ComboFormType_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // ComboFormType holds the enum as an int, hence the cast. Because of short-circuit
            // evaluation, multi-page fields are counted only for a standard form.
            if (ViewModel.Model.ComboFormType == (int)FormMakerLogic.Forms.FormType.StandardForm && ModelHelper.NumberOfMultiPageFields() >= 1)
            {
                string message = CommonFormMakerControlsWPF.Properties.Resources.Message_NotCompatibleWithStandardForm;
                string headline = CommonFormMakerControlsWPF.Properties.Resources.MessageBox_Title_Hint;
                System.Windows.MessageBox.Show(message, headline, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
            }
        }
    }
}
