/*
 * Windows Forms dialog that shows the installed version at once and, when the form loads, fetches
 * the server's version file on a worker thread and writes the outcome into the label. The download
 * link stays hidden unless the server offers a higher version. A click on it opens the setup
 * address through the shell and then, as UpdaterData asks, exits the program or closes the dialog.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;
using UpdaterLogic;

namespace UpdaterUI
{
    /// <summary>
    /// Shows the running and the available version and the download link of the newer one.
    /// </summary>
    public class UpdaterDialog : Form
    {
        private readonly UpdaterData _data;

        private UpdateInfo _info;

        private Label labelVersions;

        private LinkLabel linkDownload;

        private Button buttonClose;

        public UpdaterDialog(UpdaterData data)
        {
            _data = data;
            InitializeComponent();
            Text = data.UpdaterTitle;
            labelVersions.Text = Versions("Available version: ...");
        }

        private async void UpdaterDialog_Load(object sender, EventArgs e)
        {
            try
            {
                _info = await Task.Run(() => UpdateInfo.Load(_data));
            }
            catch (Exception ex)
            {
                labelVersions.Text = Versions(ex.Message);
                return;
            }
            labelVersions.Text = Versions("Available version: " + _info.Version);
            // Version compares numerically, so a server's 4.10.0 counts as newer than an installed
            // 4.9.0.
            if (!_info.IsNewerThan(_data))
            {
                labelVersions.Text += "\r\nThis is the newest version.";
                return;
            }
            linkDownload.Text = _info.DownloadURL;
            linkDownload.Visible = true;
        }

        private string Versions(string available)
        {
            return _data.AppTitle + "\r\nInstalled version: " + _data.Version + "\r\n" + available;
        }

        private void linkDownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(_info.DownloadURL);
            // TerminateApplicationOnUpdate wins over AutoClose; with both false the dialog stays
            // open.
            if (_data.TerminateApplicationOnUpdate)
            {
                Application.Exit();
            }
            else if (_data.AutoClose)
            {
                Close();
            }
        }

        private void InitializeComponent()
        {
            labelVersions = new Label();
            linkDownload = new LinkLabel();
            buttonClose = new Button();
            SuspendLayout();
            labelVersions.Location = new System.Drawing.Point(12, 12);
            labelVersions.Size = new System.Drawing.Size(400, 80);
            linkDownload.Location = new System.Drawing.Point(12, 96);
            linkDownload.Size = new System.Drawing.Size(400, 20);
            linkDownload.Visible = false;
            linkDownload.LinkClicked += linkDownload_LinkClicked;
            buttonClose.Location = new System.Drawing.Point(337, 124);
            buttonClose.Size = new System.Drawing.Size(75, 23);
            buttonClose.Text = "Close";
            buttonClose.DialogResult = DialogResult.Cancel;
            AcceptButton = buttonClose;
            CancelButton = buttonClose;
            ClientSize = new System.Drawing.Size(424, 159);
            Controls.Add(labelVersions);
            Controls.Add(linkDownload);
            Controls.Add(buttonClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += UpdaterDialog_Load;
            ResumeLayout(false);
        }
    }
}
