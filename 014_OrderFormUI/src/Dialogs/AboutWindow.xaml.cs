/*
 * Shows the about window and opens each hyperlink it navigates to through the system's default
 * handler for the address.
 */
using System.Diagnostics;
using System.Windows.Navigation;

namespace OrderFormUI.Dialogs
{
    /// <summary>
    /// Interaction logic for AboutWindow.xaml
    /// </summary>
    public partial class AboutWindow
    {
        public AboutWindow()
        {
            InitializeComponent();
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            // Marks the navigation handled, so the window does not also follow the link itself.
            e.Handled = true;
        }
    }
}
