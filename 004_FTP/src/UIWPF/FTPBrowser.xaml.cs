/*
 * Lets the user browse an FTP server through an embedded browser control and shows the current
 * directory path. The constructor stores its arguments, makes the FTPSetting the window's
 * DataContext, hands the display options and the same FTPSetting object to the control, and fills
 * the path box. Both control events refresh the path box, and Apply ends the dialog with a true
 * result.
 */
namespace FTP.UIWPF
{
    using System.Windows;

    using FTP.Logic;
    using FTP.ViewModel;

    /// <summary>
    /// Interaction logic for FTPBrowser.xaml
    /// </summary>
    public partial class FTPBrowser : Window
    {
        public FTPSetting FTPSetting        { get; set; }
        public FTPShowType FTPShowType      { get; set; }
        public bool ShowFileSize            { get; set; }
        public bool ShowPermissions         { get; set; }


        public FTPBrowser(FTPSetting ftpSetting, FTPShowType fTPShowType, bool showFileSize, bool showPermissions)
        {
            this.InitializeComponent();

            this.FTPSetting         = ftpSetting;
            this.FTPShowType        = fTPShowType;
            this.ShowFileSize       = showFileSize;
            this.ShowPermissions    = showPermissions;

            // XAML bindings in this window resolve against the FTPSetting.
            this.DataContext = this.FTPSetting;

            this.UsrCntrFTPBrowser1.FTPShowType    = this.FTPShowType;
            this.UsrCntrFTPBrowser1.ShowFileSize   = this.ShowFileSize;
            this.UsrCntrFTPBrowser1.ShowPermissions= this.ShowPermissions;
            this.UsrCntrFTPBrowser1.FTPSetting     = this.FTPSetting;
            // Reads Directories from the setting, so a null ftpSetting throws here.
            this.textFolderPath.Text = this.FTPSetting.Directories;
        }
        private void UsrCntrFTPBrowser1_DirChanged(object sender, System.EventArgs e)
        {
            // Reads the path from the control's setting, so the box reflects what the control now
            // holds.
            this.textFolderPath.Text = UsrCntrFTPBrowser1.FTPSetting.Directories;
        }

        private void UsrCntrFTPBrowser1_SelectionChanged(object sender, System.EventArgs e)
        {
            this.textFolderPath.Text = UsrCntrFTPBrowser1.FTPSetting.Directories;
        }

        private void btnApply_Click(object sender, RoutedEventArgs e)
        {
            // For a window opened with ShowDialog, setting DialogResult closes it and returns true
            // to the caller.
            this.DialogResult = true;
        }
    }
}
