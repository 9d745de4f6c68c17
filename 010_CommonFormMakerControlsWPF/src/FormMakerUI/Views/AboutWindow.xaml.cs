using System.Diagnostics;
using System.Windows.Navigation;
using FormMakerLogic;

namespace FormMakerUI.Views
{
    /// <summary>
    /// Interaction logic for AboutWindow.xaml
    /// </summary>
    public partial class AboutWindow
    {
        public AboutWindow()
        {
            InitializeComponent();

            // Store builds hide the homepage link.
            if (Consts.WINSTOREAPP)
            {
                this.HyperLinkHomepage.Visibility = System.Windows.Visibility.Collapsed;
            }

        }

        /// <summary>
        /// Handle clickable hyperlinks in about window
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Request Navigate Event</param>
        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Opens the link in the default browser; marking the event handled stops the window
            // from navigating itself.
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }

    }
}
