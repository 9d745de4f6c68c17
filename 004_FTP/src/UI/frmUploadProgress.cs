/*
 * Hosts one upload-progress user control in a fixed-size dialog and passes its settings straight
 * through to that control. The constructor gives the control the FTP settings and the local file
 * path, and the boolean properties read and write the control's own values. When the form is
 * shown, the upload starts only if AutoStart is set. The window's close box is disabled, so the
 * form closes only through the control's close-button event.
 */
namespace FTP.UI
{
    using System;

    using FTP.Controls;
    using FTP.Logic;
    using System.Windows.Forms;

    /// <summary>
    /// FormUploadProgress
    /// </summary>
    public partial class frmUploadProgress : Form
    {
        /// <summary>
        /// Window class style that disables the close button.
        /// </summary>
        private const int CP_NOCLOSE_BUTTON = 0x200;

        /// <summary>
        /// Gets the create params.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams myCp = base.CreateParams;
                // OR-ing keeps the default class styles and adds the no-close flag; a plain
                // assignment would drop the defaults.
                myCp.ClassStyle = myCp.ClassStyle | CP_NOCLOSE_BUTTON;
                return myCp;
            }
        }


        public bool ButtonCloseVisible
        { 
            get { return this.usrCntrUploadProgress1.ButtonCloseVisible; }
            set { this.usrCntrUploadProgress1.ButtonCloseVisible = value; }
        }
        public bool ButtonStartStopVisible
        { 
            get { return this.usrCntrUploadProgress1.ButtonStartStopVisible; }
            set { this.usrCntrUploadProgress1.ButtonStartStopVisible = value; }
        }


        public bool AutoStart
        {
            get { return this.usrCntrUploadProgress1.AutoStart; }
            set { this.usrCntrUploadProgress1.AutoStart = value; }
        }

        public bool CloseAfterUpload
        {
            get { return this.usrCntrUploadProgress1.CloseAfterUpload; }
            set { this.usrCntrUploadProgress1.CloseAfterUpload = value; }
        }

        public bool ShowTotalProgress
        {
            get { return this.usrCntrUploadProgress1.ShowTotalProgress; }
            set { this.usrCntrUploadProgress1.ShowTotalProgress = value; }
        }


        public frmUploadProgress(FTPSetting ftpset, string filePath)
        {
            // InitializeComponent creates the control and sets its FTPSetting and LocalFilePath to
            // null, so the real values must be assigned after it.
            this.InitializeComponent();
            this.usrCntrUploadProgress1.FTPSetting = ftpset;
            this.usrCntrUploadProgress1.LocalFilePath = filePath;
        }

        private void usrCntrUploadProgress1_ButtonCloseClicked(object sender, EventArgs e)
        {
            // With the window close box disabled, this handler is how the dialog closes.
            this.Close();
        }

        private void frmUploadProgress_Shown(object sender, EventArgs e)
        {
            // The upload starts in Shown rather than in the constructor, so it begins only once
            // the window is visible; the designer sets AutoStart to false.
            if (this.AutoStart)
            {
                this.usrCntrUploadProgress1.StartStopUpload();
            }
        }
    }
}
