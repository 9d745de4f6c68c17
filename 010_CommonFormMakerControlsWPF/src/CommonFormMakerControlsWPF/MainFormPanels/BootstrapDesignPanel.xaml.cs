/*
 * Code-behind for a design panel that exposes its view model from the XAML resources and opens a
 * modal style editor for the field style selected in the combo box.
 */
using CommonFormMakerControlsWPF.ViewModels.MainFormPanels;
using FormMakerLogic.Fields;
using System.Windows;
using System.Windows.Controls;
namespace CommonFormMakerControlsWPF.MainFormPanels
{
    public partial class BootstrapDesignPanel : BaseFormPanel
    {
        public BootstrapDesignPanel()
        {
            InitializeComponent();
        }

        public BootstrapDesignPanelViewModel ViewModel => (BootstrapDesignPanelViewModel)Resources["ViewModel"];

        private void btnStyleEdit_Click(object sender, RoutedEventArgs e)
        {
            // Does nothing when nothing is selected or the selected item is not a FieldStyle.
            if (cmbStyles.SelectedItem is FieldStyle style)
            {
                // Setting Owner centers the dialog over the window that contains this panel, and
                // ShowDialog blocks until it closes.
                Dialogs.FormFieldStyle form = new Dialogs.FormFieldStyle(style)
                {
                    Owner = Window.GetWindow(this),
                    WindowStartupLocation = WindowStartupLocation.CenterOwner
                };
                form.ShowDialog();
            }
        }
    }
}
