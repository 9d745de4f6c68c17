/*
 * Window shell for the web color picker; only its XAML components are loaded here.
 */
using System.Windows;
using System.Windows.Controls;

namespace CommonFormMakerControlsWPF.MainFormPanels {
    /// <summary>
    /// Interaktionslogik für WebColorPickerWindow.xaml
    /// </summary>
    public partial class WebColorPickerWindow : Window {
        public WebColorPickerWindow() {
            InitializeComponent();
        }
    }
}
