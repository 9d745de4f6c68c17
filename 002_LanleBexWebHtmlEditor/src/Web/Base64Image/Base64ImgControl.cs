/*
 * Edits one UIBase64Img through a picture box with Open, Paste and Clear buttons, and opens a file
 * dropped on the control. All of these call into the held image object; the control never sets the
 * picture itself. It listens to the object's Changed event instead, and Base64Image_Changed copies
 * the bitmap into the picture box. Base64 and Bitmap pass straight through to the held object, so
 * setting either also reaches the display through that event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanleBex.Web.Base64Image
{
    /// <summary>
    /// Shows the image of a UIBase64Img, with buttons to open a file, paste and clear; an image file
    /// dropped on the control is opened too.
    /// </summary>
    public class Base64ImgControl : UserControl
    {
        private UIBase64Img _base64Image;
        private PictureBox pictureBox;
        private FlowLayoutPanel panelButtons;
        private Button buttonOpen;
        private Button buttonPaste;
        private Button buttonClear;

        public Base64ImgControl()
        {
            // InitializeComponent must run first, because assigning Base64Image calls
            // Base64Image_Changed at once, and that handler uses pictureBox and buttonClear.
            InitializeComponent();
            Base64Image = new UIBase64Img();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public UIBase64Img Base64Image
        {
            get { return _base64Image; }
            set
            {
                // Unhooks the old object so that its later changes no longer repaint this control.
                if (_base64Image != null)
                {
                    _base64Image.Changed -= Base64Image_Changed;
                }
                _base64Image = value;
                _base64Image.Changed += Base64Image_Changed;
                // Refreshes at once, since the new object may already hold an image and raises
                // Changed only when its bitmap is next replaced.
                Base64Image_Changed(this, EventArgs.Empty);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Base64
        {
            get { return _base64Image.Base64; }
            set { _base64Image.Base64 = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Bitmap Bitmap
        {
            get { return _base64Image.Bitmap; }
            set { _base64Image.Bitmap = value; }
        }

        private void Base64Image_Changed(object sender, EventArgs e)
        {
            pictureBox.Image = _base64Image.Bitmap;
            // Clear is usable only while there is an image to clear.
            buttonClear.Enabled = _base64Image.Bitmap != null;
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Images (*.png;*.jpg;*.jpeg;*.gif;*.bmp)|*.png;*.jpg;*.jpeg;*.gif;*.bmp";
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    Open(ofd.FileName);
                }
            }
        }

        private void Open(string fileName)
        {
            // A file that is missing or holds no image ends here as a message box. The current
            // image is kept, because LoadFromFile fails before it replaces the bitmap.
            try
            {
                _base64Image.LoadFromFile(fileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, CalroTro.CommonRes.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonPaste_Click(object sender, EventArgs e)
        {
            _base64Image.PasteFromClipboard();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            _base64Image.Clear();
        }

        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);
            // Only file drops are accepted; text or other data shows the no-drop cursor.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (files != null && files.Length > 0)
            {
                // Of several dropped files, only the first is opened.
                Open(files[0]);
            }
        }

        private void InitializeComponent()
        {
            this.pictureBox = new PictureBox();
            this.panelButtons = new FlowLayoutPanel();
            this.buttonOpen = new Button();
            this.buttonPaste = new Button();
            this.buttonClear = new Button();
            this.SuspendLayout();
            this.pictureBox.Dock = DockStyle.Fill;
            this.pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox.Name = "pictureBox";
            this.panelButtons.Dock = DockStyle.Top;
            this.panelButtons.AutoSize = true;
            this.panelButtons.Name = "panelButtons";
            this.buttonOpen.Text = "Open...";
            this.buttonOpen.Click += new EventHandler(this.buttonOpen_Click);
            this.buttonPaste.Text = "Paste";
            this.buttonPaste.Click += new EventHandler(this.buttonPaste_Click);
            this.buttonClear.Text = "Clear";
            this.buttonClear.Click += new EventHandler(this.buttonClear_Click);
            this.panelButtons.Controls.AddRange(new Control[] { this.buttonOpen, this.buttonPaste, this.buttonClear });
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.panelButtons);
            this.Name = "Base64ImgControl";
            this.Size = new Size(300, 240);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
