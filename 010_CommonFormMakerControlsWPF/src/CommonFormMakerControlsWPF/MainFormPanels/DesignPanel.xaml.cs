using CommonFormMakerControlsWPF.ViewModels.MainFormPanels;
using FormMakerLogic;
using System.Windows;
using System.Windows.Controls;
namespace CommonFormMakerControlsWPF.MainFormPanels
{
    public partial class DesignPanel : BaseFormPanel
    {
        public DesignPanel()
        {
            InitializeComponent();
        }
        public DesignPanelViewModel ViewModel => (DesignPanelViewModel)Resources["ViewModel"];

        private void ComboFormType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only warns when Standard (form type 0) is chosen while one or more multi-page fields
            // exist. The selection is kept, not reverted.
            if (ViewModel.Model.ComboFormType == Consts.STANDARD_FORM && ModelHelper.NumberOfMultiPageFields() >= 1)
            {
                string message = Properties.Resources.Message_NotCompatibleWithStandardForm;
                string caption = Properties.Resources.MessageBox_Title_Hint;
                MessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }
    }
}
