namespace CommonFormMakerControls.ExportLizard
{
    partial class ExportLizardDialog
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportLizardDialog));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.linkLabelHint = new System.Windows.Forms.LinkLabel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelHintEmbeddedIframe = new System.Windows.Forms.Label();
            this.radioEmbeddedIFrame = new System.Windows.Forms.RadioButton();
            this.buttonNext = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.radioiFrame = new System.Windows.Forms.RadioButton();
            this.radioExportToFile = new System.Windows.Forms.RadioButton();
            this.pictureBoxIcon = new System.Windows.Forms.PictureBox();
            this.tabPageExport = new System.Windows.Forms.TabPage();
            this.standardIFramePanel = new CommonFormMakerControls.ExportLizard.StandardIFramePanel();
            this.tabPageEmbeddedIFrame = new System.Windows.Forms.TabPage();
            this.embeddedIFramePanel1 = new CommonFormMakerControls.ExportLizard.EmbeddedIFramePanel();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).BeginInit();
            this.tabPageExport.SuspendLayout();
            this.tabPageEmbeddedIFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPageExport);
            this.tabControl.Controls.Add(this.tabPageEmbeddedIFrame);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.linkLabelHint);
            this.tabPage1.Controls.Add(this.pictureBox3);
            this.tabPage1.Controls.Add(this.pictureBox2);
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.labelHintEmbeddedIframe);
            this.tabPage1.Controls.Add(this.radioEmbeddedIFrame);
            this.tabPage1.Controls.Add(this.buttonNext);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.radioiFrame);
            this.tabPage1.Controls.Add(this.radioExportToFile);
            this.tabPage1.Controls.Add(this.pictureBoxIcon);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // linkLabelHint
            // 
            resources.ApplyResources(this.linkLabelHint, "linkLabelHint");
            this.linkLabelHint.Name = "linkLabelHint";
            this.linkLabelHint.TabStop = true;
            this.linkLabelHint.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelHint_LinkClicked);
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // labelHintEmbeddedIframe
            // 
            resources.ApplyResources(this.labelHintEmbeddedIframe, "labelHintEmbeddedIframe");
            this.labelHintEmbeddedIframe.Name = "labelHintEmbeddedIframe";
            // 
            // radioEmbeddedIFrame
            // 
            resources.ApplyResources(this.radioEmbeddedIFrame, "radioEmbeddedIFrame");
            this.radioEmbeddedIFrame.Name = "radioEmbeddedIFrame";
            this.radioEmbeddedIFrame.TabStop = true;
            this.radioEmbeddedIFrame.UseVisualStyleBackColor = true;
            // 
            // buttonNext
            // 
            resources.ApplyResources(this.buttonNext, "buttonNext");
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // radioiFrame
            // 
            resources.ApplyResources(this.radioiFrame, "radioiFrame");
            this.radioiFrame.Name = "radioiFrame";
            this.radioiFrame.TabStop = true;
            this.radioiFrame.UseVisualStyleBackColor = true;
            // 
            // radioExportToFile
            // 
            resources.ApplyResources(this.radioExportToFile, "radioExportToFile");
            this.radioExportToFile.Name = "radioExportToFile";
            this.radioExportToFile.TabStop = true;
            this.radioExportToFile.UseVisualStyleBackColor = true;
            // 
            // pictureBoxIcon
            // 
            resources.ApplyResources(this.pictureBoxIcon, "pictureBoxIcon");
            this.pictureBoxIcon.Name = "pictureBoxIcon";
            this.pictureBoxIcon.TabStop = false;
            // 
            // tabPageExport
            // 
            resources.ApplyResources(this.tabPageExport, "tabPageExport");
            this.tabPageExport.Controls.Add(this.standardIFramePanel);
            this.tabPageExport.Name = "tabPageExport";
            this.tabPageExport.UseVisualStyleBackColor = true;
            this.tabPageExport.Enter += new System.EventHandler(this.tabPageExport_Enter);
            // 
            // standardIFramePanel
            // 
            resources.ApplyResources(this.standardIFramePanel, "standardIFramePanel");
            this.standardIFramePanel.Name = "standardIFramePanel";
            this.standardIFramePanel.ParentDialog = null;
            // 
            // tabPageEmbeddedIFrame
            // 
            resources.ApplyResources(this.tabPageEmbeddedIFrame, "tabPageEmbeddedIFrame");
            this.tabPageEmbeddedIFrame.Controls.Add(this.embeddedIFramePanel1);
            this.tabPageEmbeddedIFrame.Name = "tabPageEmbeddedIFrame";
            this.tabPageEmbeddedIFrame.UseVisualStyleBackColor = true;
            // 
            // embeddedIFramePanel1
            // 
            resources.ApplyResources(this.embeddedIFramePanel1, "embeddedIFramePanel1");
            this.embeddedIFramePanel1.Html = "";
            this.embeddedIFramePanel1.Name = "embeddedIFramePanel1";
            this.embeddedIFramePanel1.ParentDialog = null;
            // 
            // ExportLizardDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.MaximizeBox = false;
            this.Name = "ExportLizardDialog";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExportLizardDialog_FormClosing);
            this.Shown += new System.EventHandler(this.ExportLizardDialog_Shown);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).EndInit();
            this.tabPageExport.ResumeLayout(false);
            this.tabPageEmbeddedIFrame.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.PictureBox pictureBoxIcon;
        private System.Windows.Forms.TabPage tabPageExport;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioiFrame;
        private System.Windows.Forms.RadioButton radioExportToFile;
        private System.Windows.Forms.RadioButton radioEmbeddedIFrame;
        private System.Windows.Forms.Label labelHintEmbeddedIframe;
        private StandardIFramePanel standardIFramePanel;
        private System.Windows.Forms.TabPage tabPageEmbeddedIFrame;
        private EmbeddedIFramePanel embeddedIFramePanel1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel linkLabelHint;
    }
}
