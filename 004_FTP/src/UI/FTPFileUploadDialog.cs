/*
 * A dialog that edits saved FTP profiles and uploads a local file with the selected one. Load
 * reads the profiles into a BindingList and binds them to the combo box and the login and folder
 * text boxes. It hands the current profile to the upload progress control, and does so again
 * whenever the selection changes. Browsing lists the current profile's folder; a double click on a
 * folder opens it. Closing saves every profile and writes the profile ID, folder and file name
 * used back into the public properties.
 */
namespace FTP.UI
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    using FluentFTP;
    using FTP.Logic;
    using FTP.ViewModel;

    /// <summary>
    /// Uploads a local file with a chosen or new FTP profile into a folder picked on the server.
    /// </summary>
    public partial class FTPFileUploadDialog : Form
    {
        /// <summary>
        /// Owned by the dialog; every profile in it, including added ones, is saved on close.
        /// </summary>
        private BindingList<FTPSetting> profiles;

        /// <summary>
        /// In: the profile to select. Out: the profile used when the dialog closed.
        /// </summary>
        public string FtpProfileID          { get; set; } = "";
        public string FileName              { get; set; } = "";
        public bool IsFileNameEditable      { get; set; } = true;
        public string CurrentFolder         { get; set; } = "";
        public string LocalFile             { get; set; }
        public bool AutoCloseAfterUpload    { get; set; }

        private FTPSetting Current
        {
            get { return (FTPSetting)this.bindingSourceProfiles.Current; }
        }

        public FTPFileUploadDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Selects the profile with FtpProfileID (a new one when none is saved) and shows it with
        /// the folder and file name given.
        /// </summary>
        private void FTPFileUploadDialog_Load(object sender, EventArgs e)
        {
            this.profiles = new BindingList<FTPSetting>(FTPSetting.LoadProfiles());
            this.bindingSourceProfiles.DataSource = this.profiles;
            // An empty list gets one new profile so that Current has an item.
            if (this.profiles.Count == 0)
            {
                this.bindingSourceProfiles.AddNew();
            }
            // FindIndex returns -1 when no profile has the ID, and Math.Max turns that into 0. For
            // example, an empty or unknown ID selects the first profile.
            this.bindingSourceProfiles.Position = Math.Max(0, this.profiles.ToList().FindIndex(p => p.ID == this.FtpProfileID));
            if (!string.IsNullOrEmpty(this.CurrentFolder))
            {
                // This is set before the bindings below are added, so the folder text box shows
                // the given folder instead of the saved one.
                this.Current.Directories = this.CurrentFolder;
            }
            this.comboProfiles.DataSource = this.bindingSourceProfiles;
            // OnPropertyChanged writes each keystroke into the profile at once.
            this.textHost.DataBindings.Add("Text", this.bindingSourceProfiles, "Host", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textPort.DataBindings.Add("Text", this.bindingSourceProfiles, "Port", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textUser.DataBindings.Add("Text", this.bindingSourceProfiles, "User", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textPassword.DataBindings.Add("Text", this.bindingSourceProfiles, "Password", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textFolder.DataBindings.Add("Text", this.bindingSourceProfiles, "Directories", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textFileName.Text = this.FileName;
            this.textFileName.ReadOnly = !this.IsFileNameEditable;
            this.usrCntrUploadProgress1.LocalFilePath = this.LocalFile;
            this.usrCntrUploadProgress1.CloseAfterUpload = this.AutoCloseAfterUpload;
            this.usrCntrUploadProgress1.FTPSetting = this.Current;
        }

        private void bindingSourceProfiles_CurrentChanged(object sender, EventArgs e)
        {
            this.usrCntrUploadProgress1.FTPSetting = this.Current;
            // The listed folders came from the previous profile's server.
            this.listFolders.DataSource = null;
        }

        private void buttonNewProfile_Click(object sender, EventArgs e)
        {
            this.bindingSourceProfiles.AddNew();
        }

        /// <summary>
        /// Shows the new login in the profile list.
        /// </summary>
        private void textLogin_Leave(object sender, EventArgs e)
        {
            this.bindingSourceProfiles.ResetCurrentItem();
        }

        private async void buttonBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                // Lists only folders of the current profile's Directories. Below the root, the
                // first entry is "..".
                this.listFolders.DataSource = await FTPLogic.GetListing(this.Current, FTPShowType.Directories);
                this.listFolders.DisplayMember = "Name";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the folder double-clicked.
        /// </summary>
        private void listFolders_DoubleClick(object sender, EventArgs e)
        {
            if (this.listFolders.SelectedItem is FtpListItem item)
            {
                // Through the binding on textFolder, this updates Current.Directories before the
                // listing below reads it.
                this.textFolder.Text = item.FullName;
                // The handler is async void, so it returns at its first await and any error is
                // shown in its own message box.
                this.buttonBrowse_Click(sender, e);
            }
        }

        private void textFileName_TextChanged(object sender, EventArgs e)
        {
            // Every edit of the name is passed on to the progress control.
            this.usrCntrUploadProgress1.RemoteFileName = this.textFileName.Text;
        }

        private void usrCntrUploadProgress1_ButtonCloseClicked(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves the profiles and hands back the profile, folder and file name used.
        /// </summary>
        private void FTPFileUploadDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Commits pending edits, such as a profile just added, before the list is saved.
            this.bindingSourceProfiles.EndEdit();
            FTPSetting.SaveProfiles(this.profiles);
            this.FtpProfileID = this.Current?.ID ?? "";
            // Without a current profile, the given folder is kept.
            this.CurrentFolder = this.Current?.Directories ?? this.CurrentFolder;
            this.FileName = this.textFileName.Text;
        }
    }
}
