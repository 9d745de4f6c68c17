/*
 * WPF dialog that shows the installed version at once and fetches the server's version file on a
 * worker thread once the window has loaded. The download text becomes visible only when the server
 * offers a higher version. A click on the link opens the setup address through the shell, then
 * shuts the application down or closes the window as UpdaterData asks.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows;
using UpdaterLogic;

namespace UpdaterWpf
{
    /// <summary>
    /// Shows the running and the available version and the download link of the newer one.
    /// </summary>
    public partial class UpdaterDialog : Window
    {
        private readonly UpdaterData _data;

        private UpdateInfo _info;

        public UpdaterDialog(UpdaterData data)
        {
            // Runs first because it creates TextVersions and the other named elements that the
            // next lines set.
            InitializeComponent();
            _data = data;
            Title = data.UpdaterTitle;
            TextVersions.Text = Versions("Available version: ...");
        }

        private async void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The await returns to the UI thread, so TextVersions can be set directly
                // afterwards.
                _info = await Task.Run(() => UpdateInfo.Load(_data));
            }
            catch (Exception ex)
            {
                TextVersions.Text = Versions(ex.Message);
                return;
            }
            TextVersions.Text = Versions("Available version: " + _info.Version);
            if (!_info.IsNewerThan(_data))
            {
                TextVersions.Text += "\r\nThis is the newest version.";
                return;
            }
            RunDownload.Text = _info.DownloadURL;
            TextDownload.Visibility = Visibility.Visible;
        }

        private string Versions(string available)
        {
            return _data.AppTitle + "\r\nInstalled version: " + _data.Version + "\r\n" + available;
        }

        private void LinkDownload_Click(object sender, RoutedEventArgs e)
        {
            Process.Start(_info.DownloadURL);
            if (_data.TerminateApplicationOnUpdate)
            {
                Application.Current.Shutdown();
            }
            else if (_data.AutoClose)
            {
                Close();
            }
        }
    }
}
