namespace CommonFormMakerControls.Dialogs
{
    partial class AllowedFileExtentions
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Für Verwendung im Designer erforderliche Methode. Ändern Sie den Inhalt nicht mit dem Code-Editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AllowedFileExtentions));
            this.groupallowedFiles = new System.Windows.Forms.GroupBox();
            this.dataGridExtentions = new System.Windows.Forms.DataGridView();
            this.Extentions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.lblErrorMessageAllowedFiles = new System.Windows.Forms.Label();
            this.textErrorAllowedFiles = new System.Windows.Forms.TextBox();
            this.chkAllowedAudios = new System.Windows.Forms.CheckBox();
            this.chkAllowedVideos = new System.Windows.Forms.CheckBox();
            this.chkAllowedImages = new System.Windows.Forms.CheckBox();
            this.btnOkay = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupallowedFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridExtentions)).BeginInit();
            this.ctxMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupallowedFiles
            // 
            this.groupallowedFiles.Controls.Add(this.dataGridExtentions);
            this.groupallowedFiles.Controls.Add(this.lblErrorMessageAllowedFiles);
            this.groupallowedFiles.Controls.Add(this.textErrorAllowedFiles);
            this.groupallowedFiles.Controls.Add(this.chkAllowedAudios);
            this.groupallowedFiles.Controls.Add(this.chkAllowedVideos);
            this.groupallowedFiles.Controls.Add(this.chkAllowedImages);
            resources.ApplyResources(this.groupallowedFiles, "groupallowedFiles");
            this.groupallowedFiles.Name = "groupallowedFiles";
            this.groupallowedFiles.TabStop = false;
            // 
            // dataGridExtentions
            // 
            this.dataGridExtentions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridExtentions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Extentions});
            this.dataGridExtentions.ContextMenuStrip = this.ctxMenu;
            resources.ApplyResources(this.dataGridExtentions, "dataGridExtentions");
            this.dataGridExtentions.Name = "dataGridExtentions";
            this.dataGridExtentions.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridExtentions_CellClick);
            this.dataGridExtentions.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridExtentions_CellValueChanged);
            // 
            // Extentions
            // 
            this.Extentions.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Extentions, "Extentions");
            this.Extentions.Name = "Extentions";
            // 
            // ctxMenu
            // 
            this.ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextRemove});
            this.ctxMenu.Name = "ctxMenu";
            resources.ApplyResources(this.ctxMenu, "ctxMenu");
            // 
            // contextRemove
            // 
            this.contextRemove.Name = "contextRemove";
            resources.ApplyResources(this.contextRemove, "contextRemove");
            this.contextRemove.Click += new System.EventHandler(this.contextRemove_Click);
            // 
            // lblErrorMessageAllowedFiles
            // 
            resources.ApplyResources(this.lblErrorMessageAllowedFiles, "lblErrorMessageAllowedFiles");
            this.lblErrorMessageAllowedFiles.Name = "lblErrorMessageAllowedFiles";
            // 
            // textErrorAllowedFiles
            // 
            resources.ApplyResources(this.textErrorAllowedFiles, "textErrorAllowedFiles");
            this.textErrorAllowedFiles.Name = "textErrorAllowedFiles";
            // 
            // chkAllowedAudios
            // 
            resources.ApplyResources(this.chkAllowedAudios, "chkAllowedAudios");
            this.chkAllowedAudios.Name = "chkAllowedAudios";
            this.chkAllowedAudios.UseVisualStyleBackColor = true;
            this.chkAllowedAudios.CheckedChanged += new System.EventHandler(this.chkAllowedAudios_CheckedChanged);
            // 
            // chkAllowedVideos
            // 
            resources.ApplyResources(this.chkAllowedVideos, "chkAllowedVideos");
            this.chkAllowedVideos.Name = "chkAllowedVideos";
            this.chkAllowedVideos.UseVisualStyleBackColor = true;
            this.chkAllowedVideos.CheckedChanged += new System.EventHandler(this.chkAllowedVideos_CheckedChanged);
            // 
            // chkAllowedImages
            // 
            resources.ApplyResources(this.chkAllowedImages, "chkAllowedImages");
            this.chkAllowedImages.Name = "chkAllowedImages";
            this.chkAllowedImages.UseVisualStyleBackColor = true;
            this.chkAllowedImages.CheckedChanged += new System.EventHandler(this.chkAllowedImages_CheckedChanged);
            // 
            // btnOkay
            // 
            this.btnOkay.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOkay, "btnOkay");
            this.btnOkay.Name = "btnOkay";
            this.btnOkay.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // AllowedFileExtentions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOkay);
            this.Controls.Add(this.groupallowedFiles);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AllowedFileExtentions";
            this.groupallowedFiles.ResumeLayout(false);
            this.groupallowedFiles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridExtentions)).EndInit();
            this.ctxMenu.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        private System.Windows.Forms.GroupBox groupallowedFiles;
        private System.Windows.Forms.Label lblErrorMessageAllowedFiles;
        private System.Windows.Forms.TextBox textErrorAllowedFiles;
        private System.Windows.Forms.CheckBox chkAllowedAudios;
        private System.Windows.Forms.CheckBox chkAllowedVideos;
        private System.Windows.Forms.CheckBox chkAllowedImages;
        private System.Windows.Forms.Button btnOkay;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridView dataGridExtentions;
        private System.Windows.Forms.ContextMenuStrip ctxMenu;
        private System.Windows.Forms.ToolStripMenuItem contextRemove;
        private System.Windows.Forms.DataGridViewTextBoxColumn Extentions;
	}
}
