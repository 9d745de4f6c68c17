namespace FTP.UI
{
    using FTP.Controls;

    partial class FTPFileUploadDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FTPFileUploadDialog));
            this.labelProfile = new System.Windows.Forms.Label();
            this.comboProfiles = new System.Windows.Forms.ComboBox();
            this.buttonNewProfile = new System.Windows.Forms.Button();
            this.labelHost = new System.Windows.Forms.Label();
            this.textHost = new System.Windows.Forms.TextBox();
            this.labelPort = new System.Windows.Forms.Label();
            this.textPort = new System.Windows.Forms.TextBox();
            this.labelUser = new System.Windows.Forms.Label();
            this.textUser = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textPassword = new System.Windows.Forms.TextBox();
            this.labelFolder = new System.Windows.Forms.Label();
            this.textFolder = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.listFolders = new System.Windows.Forms.ListBox();
            this.labelFileName = new System.Windows.Forms.Label();
            this.textFileName = new System.Windows.Forms.TextBox();
            this.usrCntrUploadProgress1 = new FTP.Controls.UsrCntrUploadProgress();
            this.bindingSourceProfiles = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProfiles)).BeginInit();
            this.SuspendLayout();
            // 
            // labelProfile
            // 
            resources.ApplyResources(this.labelProfile, "labelProfile");
            this.labelProfile.Name = "labelProfile";
            // 
            // comboProfiles
            // 
            resources.ApplyResources(this.comboProfiles, "comboProfiles");
            this.comboProfiles.Name = "comboProfiles";
            this.comboProfiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // buttonNewProfile
            // 
            resources.ApplyResources(this.buttonNewProfile, "buttonNewProfile");
            this.buttonNewProfile.UseVisualStyleBackColor = true;
            this.buttonNewProfile.Name = "buttonNewProfile";
            this.buttonNewProfile.Click += new System.EventHandler(this.buttonNewProfile_Click);
            // 
            // labelHost
            // 
            resources.ApplyResources(this.labelHost, "labelHost");
            this.labelHost.Name = "labelHost";
            // 
            // textHost
            // 
            resources.ApplyResources(this.textHost, "textHost");
            this.textHost.Name = "textHost";
            this.textHost.Leave += new System.EventHandler(this.textLogin_Leave);
            // 
            // labelPort
            // 
            resources.ApplyResources(this.labelPort, "labelPort");
            this.labelPort.Name = "labelPort";
            // 
            // textPort
            // 
            resources.ApplyResources(this.textPort, "textPort");
            this.textPort.Name = "textPort";
            // 
            // labelUser
            // 
            resources.ApplyResources(this.labelUser, "labelUser");
            this.labelUser.Name = "labelUser";
            // 
            // textUser
            // 
            resources.ApplyResources(this.textUser, "textUser");
            this.textUser.Name = "textUser";
            this.textUser.Leave += new System.EventHandler(this.textLogin_Leave);
            // 
            // labelPassword
            // 
            resources.ApplyResources(this.labelPassword, "labelPassword");
            this.labelPassword.Name = "labelPassword";
            // 
            // textPassword
            // 
            resources.ApplyResources(this.textPassword, "textPassword");
            this.textPassword.Name = "textPassword";
            this.textPassword.UseSystemPasswordChar = true;
            // 
            // labelFolder
            // 
            resources.ApplyResources(this.labelFolder, "labelFolder");
            this.labelFolder.Name = "labelFolder";
            // 
            // textFolder
            // 
            resources.ApplyResources(this.textFolder, "textFolder");
            this.textFolder.Name = "textFolder";
            // 
            // buttonBrowse
            // 
            resources.ApplyResources(this.buttonBrowse, "buttonBrowse");
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // listFolders
            // 
            resources.ApplyResources(this.listFolders, "listFolders");
            this.listFolders.Name = "listFolders";
            this.listFolders.DoubleClick += new System.EventHandler(this.listFolders_DoubleClick);
            // 
            // labelFileName
            // 
            resources.ApplyResources(this.labelFileName, "labelFileName");
            this.labelFileName.Name = "labelFileName";
            // 
            // textFileName
            // 
            resources.ApplyResources(this.textFileName, "textFileName");
            this.textFileName.Name = "textFileName";
            this.textFileName.TextChanged += new System.EventHandler(this.textFileName_TextChanged);
            // 
            // usrCntrUploadProgress1
            // 
            resources.ApplyResources(this.usrCntrUploadProgress1, "usrCntrUploadProgress1");
            this.usrCntrUploadProgress1.Name = "usrCntrUploadProgress1";
            this.usrCntrUploadProgress1.ButtonCloseClicked += new System.EventHandler(this.usrCntrUploadProgress1_ButtonCloseClicked);
            // 
            // bindingSourceProfiles
            // 
            this.bindingSourceProfiles.CurrentChanged += new System.EventHandler(this.bindingSourceProfiles_CurrentChanged);
            // 
            // FTPFileUploadDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelProfile);
            this.Controls.Add(this.comboProfiles);
            this.Controls.Add(this.buttonNewProfile);
            this.Controls.Add(this.labelHost);
            this.Controls.Add(this.textHost);
            this.Controls.Add(this.labelPort);
            this.Controls.Add(this.textPort);
            this.Controls.Add(this.labelUser);
            this.Controls.Add(this.textUser);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.textPassword);
            this.Controls.Add(this.labelFolder);
            this.Controls.Add(this.textFolder);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.listFolders);
            this.Controls.Add(this.labelFileName);
            this.Controls.Add(this.textFileName);
            this.Controls.Add(this.usrCntrUploadProgress1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FTPFileUploadDialog";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FTPFileUploadDialog_FormClosing);
            this.Load += new System.EventHandler(this.FTPFileUploadDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProfiles)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelProfile;
        private System.Windows.Forms.ComboBox comboProfiles;
        private System.Windows.Forms.Button buttonNewProfile;
        private System.Windows.Forms.Label labelHost;
        private System.Windows.Forms.TextBox textHost;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.TextBox textPort;
        private System.Windows.Forms.Label labelUser;
        private System.Windows.Forms.TextBox textUser;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textPassword;
        private System.Windows.Forms.Label labelFolder;
        private System.Windows.Forms.TextBox textFolder;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.ListBox listFolders;
        private System.Windows.Forms.Label labelFileName;
        private System.Windows.Forms.TextBox textFileName;
        private UsrCntrUploadProgress usrCntrUploadProgress1;
        private System.Windows.Forms.BindingSource bindingSourceProfiles;
    }
}
