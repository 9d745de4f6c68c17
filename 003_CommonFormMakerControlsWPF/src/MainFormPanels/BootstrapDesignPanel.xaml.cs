/*
 * Code-behind for a design panel that fetches its view model from its own XAML resources under the
 * key "ViewModel", so the property is null if that resource is missing or of another type. A
 * button opens a modal style editor for the style selected in cmbStyles. The tab selection handler
 * does nothing.
 */
using CommonFormMakerControlsWPF.Dialogs;
using CommonFormMakerControlsWPF.ViewModels.MainFormPanels;
using Telerik.Windows.Controls;


namespace CommonFormMakerControlsWPF.MainFormPanels
{
    /// <summary>
    /// Interaction logic for BootstrapDesignPanel.xaml
    /// </summary>
    public partial class BootstrapDesignPanel : BaseFormPanel
    {
        public BootstrapDesignPanel()
        {
            InitializeComponent();
        }
        public BootstrapDesignPanelViewModel ViewModel
        {
            get { return this.Resources["ViewModel"] as BootstrapDesignPanelViewModel; }
        }

        private void RadTabControl_SelectionChanged(object sender, RadSelectionChangedEventArgs e)
        {
       
        }

        private void btnStyleEdit_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The type check skips the dialog when nothing, or an item that is not a FieldStyle,
            // is selected.
            if (cmbStyles.SelectedItem is FormMakerLogic.Fields.FieldStyle)
            {
                FormFieldStyle fs = new FormFieldStyle((FormMakerLogic.Fields.FieldStyle)cmbStyles.SelectedItem);
                // The window hosting the panel becomes the dialog's owner, which lets CenterOwner
                // place the dialog over it.
                fs.Owner = System.Windows.Window.GetWindow(this);
                fs.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                fs.ShowDialog();
            }
        }
    }
}
