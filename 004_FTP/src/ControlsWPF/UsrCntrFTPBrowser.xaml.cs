/*
 * Lists the folder of an FTP profile through FTPLogic.GetListing and lets the user walk into sub
 * folders. The profile's Directories does two jobs: it names the folder to list, and after each
 * selection it holds the chosen folder. currentDir remembers the folder on screen so that a
 * selection can fall back to it. FTPShowType, ShowFileSize and ShowPermissions are read when
 * FTPSetting is set, so they must be set before it.
 */
namespace FTP.ControlsWPF
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    using FluentFTP;
    using FTP.Logic;
    using FTP.ViewModel;

    /// <summary>
    /// Lists a folder of an FTP profile's server. A double click opens a folder; the selected
    /// folder (else the one shown) is written to FTPSetting.Directories.
    /// </summary>
    public partial class UsrCntrFTPBrowser : UserControl
    {
        private FTPSetting ftpSetting;
        private string currentDir;

        public FTPShowType FTPShowType  { get; set; }
        public bool ShowFileSize        { get; set; }
        public bool ShowPermissions     { get; set; }

        public event EventHandler DirChanged;
        public event EventHandler SelectionChanged;

        /// <summary>
        /// Setting the profile lists its folder.
        /// </summary>
        public FTPSetting FTPSetting
        {
            get { return this.ftpSetting; }
            set
            {
                this.ftpSetting = value;
                this.currentDir = value.Directories;
                // A width of NaN sizes the column to its content; a width of 0 hides it.
                this.columnSize.Width = this.ShowFileSize ? double.NaN : 0;
                this.columnPermissions.Width = this.ShowPermissions ? double.NaN : 0;
                this.LoadFolder();
            }
        }

        public UsrCntrFTPBrowser()
        {
            this.InitializeComponent();
        }

        private async void LoadFolder()
        {
            try
            {
                // GetListing lists ftpSetting.Directories, so that value must name the folder to
                // show before this call.
                this.listItems.ItemsSource = await FTPLogic.GetListing(this.ftpSetting, this.FTPShowType);
            }
            catch (Exception ex)
            {
                // On failure the list keeps its previous items.
                MessageBox.Show(ex.Message, "FTP", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void listItems_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var item = this.listItems.SelectedItem as FtpListItem;
            // Example: with "/pub" shown, selecting "/pub/docs" stores "/pub/docs". Selecting a
            // file, "..", or nothing stores "/pub".
            this.ftpSetting.Directories = item != null && item.Type == FtpObjectType.Directory && item.Name != ".." ? item.FullName : this.currentDir;
            this.SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private void listItems_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (this.listItems.SelectedItem is FtpListItem item && item.Type == FtpObjectType.Directory)
            {
                // The ".." entry counts as a directory whose FullName is the parent folder, so
                // double-clicking it goes up. Directories is set here because LoadFolder lists it.
                this.currentDir = this.ftpSetting.Directories = item.FullName;
                this.LoadFolder();
                this.DirChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
