/*
 * Code-behind for a form panel that loads its XAML layout and exposes a view model declared in the
 * panel's resources.
 */
using System.Windows;
using System.Windows.Controls;

namespace FormMakerUI.Views.MainFormPanels
{
    /// <summary>
    /// Interaction logic for LabelsPanel.xaml
    /// </summary>
    public partial class LabelsPanel : CommonFormMakerControlsWPF.MainFormPanels.BaseFormPanel
    {
        public LabelsPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Looked up on each read, so the view model exists only after InitializeComponent and only
        /// if the XAML declares it under key "ViewModel".
        /// </summary>
        public ViewModels.MainFormPanels.LabelsPanelViewModel ViewModel =>
            (ViewModels.MainFormPanels.LabelsPanelViewModel) Resources["ViewModel"];
    }
}
