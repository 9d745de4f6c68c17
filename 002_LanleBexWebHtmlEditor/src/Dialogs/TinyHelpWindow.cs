/*
 * Builds a fixed dialog with a read-only, scrolling text box and an OK button; callers set Title
 * and Content, which pass straight through to the window caption and the text box, and then show
 * it. OK is both the accept and the cancel button and carries DialogResult OK, so Enter and Escape
 * both close a modal showing with OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LanleBex.Dialogs
{
    /// <summary>
    /// A small dialog showing a help text under a title, closed with OK.
    /// </summary>
    public class TinyHelpWindow : Form
    {
        private TextBox textBoxContent;
        private Button buttonOK;

        public TinyHelpWindow()
        {
            this.textBoxContent = new TextBox();
            this.buttonOK = new Button();
            this.SuspendLayout();
            this.textBoxContent.Multiline = true;
            this.textBoxContent.ReadOnly = true;
            this.textBoxContent.ScrollBars = ScrollBars.Vertical;
            this.textBoxContent.Location = new Point(12, 12);
            this.textBoxContent.Size = new Size(360, 200);
            // Anchored on all sides, the text area grows with the window while OK stays at the
            // bottom right.
            this.textBoxContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Text = "OK";
            this.buttonOK.Location = new Point(297, 222);
            this.buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new Size(384, 257);
            this.Controls.Add(this.textBoxContent);
            this.Controls.Add(this.buttonOK);
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            // Kept out of the taskbar and centred on its parent when shown as a dialog.
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public string Title
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public string Content
        {
            get { return this.textBoxContent.Text; }
            set { this.textBoxContent.Text = value; }
        }
    }
}
