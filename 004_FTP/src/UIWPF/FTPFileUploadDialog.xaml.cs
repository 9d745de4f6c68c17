/*
 * Lets the user pick or create an FTP profile, edit its login, browse for a server folder and
 * upload LocalFile there. The callers' FtpProfileID, CurrentFolder and FileName go in before the
 * window loads and come back filled in after Closing. The combo box's selected profile is the
 * shared state: the bound fields, password box, browser and upload all act on it.
 */
namespace FTP.UIWPF
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;

    using FluentFTP;
    using FTP.Logic;
    using FTP.ViewModel;

    /// <summary>
    /// Uploads a local file with a chosen or new FTP profile into a folder picked on the server.
    /// </summary>
    public partial class FTPFileUploadDialog : Window
    {
        /// <summary>
        /// Filled in Window_Loaded and written back whole in Window_Closing, so every profile added
        /// here is saved.
        /// </summary>
        private ObservableCollection<FTPSetting> profiles;

        public string FtpProfileID          { get; set; } = "";
        public string FileName              { get; set; } = "";
        public bool IsFileNameEditable      { get; set; }
        public string CurrentFolder         { get; set; } = "";
        public string LocalFile             { get; set; }
        public bool AutoCloseAfterUpload    { get; set; }

        /// <summary>
        /// Null until an item is selected; SelectionChanged and Closing allow for that with ?.
        /// </summary>
        private FTPSetting Current
        {
            get { return (FTPSetting)this.comboProfiles.SelectedItem; }
        }

        public FTPFileUploadDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Selects the profile with FtpProfileID (a new one when none is saved) and shows it with
        /// the folder and file name given.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.profiles = new ObservableCollection<FTPSetting>(FTPSetting.LoadProfiles());
            if (this.profiles.Count == 0)
            {
                // Guarantees one item, so profiles[0] below always exists.
                this.profiles.Add(new FTPSetting());
            }
            // An empty or unknown ID, e.g. FtpProfileID "", matches nothing and falls back to the
            // first profile.
            var profile = this.profiles.FirstOrDefault(p => p.ID == this.FtpProfileID) ?? this.profiles[0];
            if (!string.IsNullOrEmpty(this.CurrentFolder))
            {
                // A given folder replaces the stored one on that profile, and Closing saves the
                // change.
                profile.Directories = this.CurrentFolder;
            }
            this.comboProfiles.ItemsSource = this.profiles;
            // ItemsSource is set first so the profile is in the list; selecting it raises
            // SelectionChanged, which fills DataContext and the password box.
            this.comboProfiles.SelectedItem = profile;
            this.textFileName.Text = this.FileName;
            this.textFileName.IsReadOnly = !this.IsFileNameEditable;
        }

        private void comboProfiles_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.DataContext = this.Current;
            // The password box is filled in code; this raises PasswordChanged, which writes the
            // same value back.
            this.passwordBox.Password = this.Current?.Password ?? "";
        }

        private void passwordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            this.Current.Password = this.passwordBox.Password;
        }

        private void btnNewProfile_Click(object sender, RoutedEventArgs e)
        {
            this.profiles.Add(new FTPSetting());
            this.comboProfiles.SelectedIndex = this.profiles.Count - 1;
        }

        /// <summary>
        /// Shows the new login in the profile list.
        /// </summary>
        private void textLogin_LostFocus(object sender, RoutedEventArgs e)
        {
            // The combo shows ToString (User@Host), and FTPSetting raises no change notice, so the
            // list is redrawn.
            this.comboProfiles.Items.Refresh();
        }

        /// <summary>
        /// Picks the folder on the server; Cancel keeps the folder as it was.
        /// </summary>
        private void btnBrowse_Click(object sender, RoutedEventArgs e)
        {
            var folder = this.Current.Directories;
            // The browser works on Current and may change its Directories while browsing; Cancel
            // restores the value saved above.
            if (new FTPBrowser(this.Current, FTPShowType.Directories, false, false) { Owner = this }.ShowDialog() != true)
            {
                this.Current.Directories = folder;
            }
            this.textFolder.Text = this.Current.Directories;
        }

        private async void btnUpload_Click(object sender, RoutedEventArgs e)
        {
            // Blocks a second upload while this one runs; the button is enabled again after
            // success or failure.
            this.btnUpload.IsEnabled = false;
            this.textStatus.Text = "";
            try
            {
                // Created on the UI thread, so the progress reports are handled there and can set
                // the bar.
                var progress = new Progress<FtpProgress>(p => this.progressBar.Value = p.Progress);
                // An empty file name box uploads under the local file's name.
                await FTPLogic.Upload(this.Current, this.LocalFile, this.textFileName.Text, progress, CancellationToken.None);
                this.textStatus.Text = "Upload finished.";
                if (this.AutoCloseAfterUpload)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                this.textStatus.Text = ex.Message;
            }
            this.btnUpload.IsEnabled = true;
        }

        /// <summary>
        /// Saves the profiles and hands back the profile, folder and file name used.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Runs on every close, so all profiles are saved whether or not anything was uploaded.
            FTPSetting.SaveProfiles(this.profiles);
            this.FtpProfileID = this.Current?.ID ?? "";
            // Without a selected profile the folder passed in is kept.
            this.CurrentFolder = this.Current?.Directories ?? this.CurrentFolder;
            this.FileName = this.textFileName.Text;
        }
    }
}
