/*
 * Code-behind for the W3.CSS design panel: the view model comes from the "ViewModel" resource, and
 * the edit button opens a modal style editor for the style picked in cmbStyles.
 */
using CommonFormMakerControlsWPF.Dialogs;
using CommonFormMakerControlsWPF.ViewModels.MainFormPanels;
using FormMakerLogic.Fields;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace CommonFormMakerControlsWPF.MainFormPanels {
    /// <summary>
    /// Interaktionslogik für W3CSSDesignPanel.xaml
    /// </summary>
    public partial class W3CSSDesignPanel : BaseFormPanel
    {

        public W3CSSDesignPanel() {
            InitializeComponent();
        }

        public W3CssDesignPanelViewModel ViewModel {
            get {
                return (W3CssDesignPanelViewModel)this.Resources["ViewModel"];
            }
        }

        private void btnStyleEdit_Click_1(object sender, RoutedEventArgs e) {

            // Nothing opens unless the selection is a FieldStyle; the dialog is owned by the
            // containing window, centered on it, and blocks until it is closed.
            if (cmbStyles.SelectedItem is FieldStyle) {
                FormFieldStyle dialog = new FormFieldStyle(cmbStyles.SelectedItem as FieldStyle);
                dialog.Owner = Window.GetWindow(this); dialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                dialog.ShowDialog();

            }





       }
    }
}
