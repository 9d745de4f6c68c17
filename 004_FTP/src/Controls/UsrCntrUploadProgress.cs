namespace FTP.Controls
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    using FluentFTP;
    using FTP.Logic;

    /// <summary>
    /// Uploads a file (or every file of a folder) with an FTP profile and shows the progress; the
    /// start button stops a running upload.
    /// </summary>
    public partial class UsrCntrUploadProgress : UserControl
    {
        private CancellationTokenSource cancel;

        public bool AutoStart           { get; set; }
        public bool CloseAfterUpload    { get; set; }
        public FTPSetting FTPSetting    { get; set; }

        /// <summary>
        /// A file, or a folder whose files are all uploaded.
        /// </summary>
        public string LocalFilePath     { get; set; }

        /// <summary>
        /// The name on the server for a single file; empty keeps the local name.
        /// </summary>
        public string RemoteFileName    { get; set; }

        /// <summary>
        /// The files the last upload could not send.
        /// </summary>
        public List<NotUploaded> NotUploaded { get; } = new List<NotUploaded>();

        public event EventHandler ButtonCloseClicked;

        public bool ButtonCloseVisible
        {
            get { return this.buttonClose.Visible; }
            set { this.buttonClose.Visible = value; }
        }

        public bool ButtonStartStopVisible
        {
            get { return this.buttonStartStop.Visible; }
            set { this.buttonStartStop.Visible = value; }
        }

        public bool ShowTotalProgress
        {
            get { return this.progressBarTotal.Visible; }
            set { this.progressBarTotal.Visible = value; }
        }

        public UsrCntrUploadProgress()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Starts the upload, or stops the one running. Errors are shown in the status line and
        /// the file is listed in NotUploaded; a complete upload raises ButtonCloseClicked when
        /// CloseAfterUpload is set.
        /// </summary>
        public async Task StartStopUpload()
        {
            if (this.cancel != null)
            {
                this.cancel.Cancel();
                return;
            }
            var files = Directory.Exists(this.LocalFilePath) ? Directory.GetFiles(this.LocalFilePath) : new[] { this.LocalFilePath };
            var startText = this.buttonStartStop.Text;
            this.cancel = new CancellationTokenSource();
            this.buttonStartStop.Text = "Stop";
            this.NotUploaded.Clear();
            this.labelStatus.Text = "";
            this.progressBarTotal.Maximum = files.Length;
            this.progressBarTotal.Value = 0;
            var progress = new Progress<FtpProgress>(p => this.progressBarFile.Value = (int)Math.Min(100, Math.Max(0, p.Progress)));
            foreach (var file in files)
            {
                this.labelFile.Text = Path.GetFileName(file);
                try
                {
                    await FTPLogic.Upload(this.FTPSetting, file, files.Length == 1 ? this.RemoteFileName : null, progress, this.cancel.Token);
                }
                catch (Exception ex)
                {
                    this.NotUploaded.Add(new NotUploaded { filename = file });
                    this.labelStatus.Text = ex.Message;
                }
                this.progressBarTotal.Value++;
            }
            this.cancel = null;
            this.buttonStartStop.Text = startText;
            if (this.NotUploaded.Count == 0)
            {
                this.labelStatus.Text = "Upload finished.";
                if (this.CloseAfterUpload)
                {
                    this.ButtonCloseClicked?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        private async void buttonStartStop_Click(object sender, EventArgs e)
        {
            await this.StartStopUpload();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.cancel?.Cancel();
            this.ButtonCloseClicked?.Invoke(this, EventArgs.Empty);
        }
    }
}
