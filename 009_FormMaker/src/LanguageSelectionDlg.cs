/*
 * Shows a fixed-size dialog with two clickable flag images for English and German, each captioned
 * below. Clicking a flag records its two-letter language code and closes the dialog, and the
 * caller then reads that code through SelectedLang. The flag images and the window icon are loaded
 * from the form's embedded resources.
 */
using System.Windows.Forms;

namespace FormMaker
{
    public class LanguageSelectionDlg : Form
    {
        private System.ComponentModel.IContainer components;
        private PictureBox pictureGerman;
        private PictureBox pictureEnglish;
        private Label labelEnglish;
        private Label labelGerman;

        /// <summary>
        /// Stays "en" when the dialog is closed without clicking a flag, so callers still get a
        /// code back.
        /// </summary>
        private string _selectedLang = "en";
        #region Constructor

        /// <summary>
        /// The controls and their images exist only after InitializeComponent has run, so nothing
        /// that touches them may come before it.
        /// </summary>
        public LanguageSelectionDlg()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Read after the dialog closes. Setting it first changes the code returned when no flag is
        /// clicked.
        /// </summary>
        public string SelectedLang
        {
            get { return _selectedLang; }
            set { _selectedLang = value; }
        }

        /// <summary>
        /// Each flag click stores its code before closing the dialog.
        /// </summary>
        private void pictureGerman_Click(object sender, System.EventArgs e)
        {
            _selectedLang = "de";
            Close();
        }

        private void pictureEnglish_Click(object sender, System.EventArgs e)
        {
            _selectedLang = "en";
            Close();
        }

        private void pictureFrench_Click(object sender, System.EventArgs e)
        {
            _selectedLang = "fr";
            Close();
        }

        private void pictureItal_Click(object sender, System.EventArgs e)
        {
            _selectedLang = "it";
            Close();
        }

        /// <summary>
        /// Disposes the components container only on explicit disposal, not during finalization,
        /// then lets the base form release its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs hold back initialization and
        /// layout until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanguageSelectionDlg));
            this.pictureGerman = new PictureBox();
            this.pictureEnglish = new PictureBox();
            this.labelEnglish = new Label();
            this.labelGerman = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGerman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEnglish)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureGerman
            // 
            this.pictureGerman.Cursor = Cursors.Hand;
            this.pictureGerman.Image = ((System.Drawing.Image)(resources.GetObject("pictureGerman.Image")));
            this.pictureGerman.Location = new System.Drawing.Point(177, 12);
            this.pictureGerman.Name = "pictureGerman";
            this.pictureGerman.Size = new System.Drawing.Size(141, 98);
            this.pictureGerman.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureGerman.TabIndex = 0;
            this.pictureGerman.TabStop = false;
            this.pictureGerman.Click += new System.EventHandler(this.pictureGerman_Click);
            // 
            // pictureEnglish
            // 
            this.pictureEnglish.Cursor = Cursors.Hand;
            this.pictureEnglish.Image = ((System.Drawing.Image)(resources.GetObject("pictureEnglish.Image")));
            this.pictureEnglish.Location = new System.Drawing.Point(24, 12);
            this.pictureEnglish.Name = "pictureEnglish";
            this.pictureEnglish.Size = new System.Drawing.Size(127, 98);
            this.pictureEnglish.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureEnglish.TabIndex = 1;
            this.pictureEnglish.TabStop = false;
            this.pictureEnglish.Click += new System.EventHandler(this.pictureEnglish_Click);
            // 
            // labelEnglish
            // 
            this.labelEnglish.AutoSize = true;
            this.labelEnglish.Location = new System.Drawing.Point(67, 113);
            this.labelEnglish.Name = "labelEnglish";
            this.labelEnglish.Size = new System.Drawing.Size(41, 13);
            this.labelEnglish.TabIndex = 2;
            this.labelEnglish.Text = "English";
            // 
            // labelGerman
            // 
            this.labelGerman.AutoSize = true;
            this.labelGerman.Location = new System.Drawing.Point(226, 113);
            this.labelGerman.Name = "labelGerman";
            this.labelGerman.Size = new System.Drawing.Size(47, 13);
            this.labelGerman.TabIndex = 3;
            this.labelGerman.Text = "Deutsch";
            // 
            // LanguageSelectionDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 144);
            this.Controls.Add(this.labelGerman);
            this.Controls.Add(this.labelEnglish);
            this.Controls.Add(this.pictureEnglish);
            this.Controls.Add(this.pictureGerman);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LanguageSelectionDlg";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Sprachauswahl / Select language";
            ((System.ComponentModel.ISupportInitialize)(this.pictureGerman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEnglish)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
