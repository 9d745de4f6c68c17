/*
 * Three small WinForms controls for addresses. UrlTextBox wraps a TextBox whose Text and MaxLength
 * it exposes as its own, and enables its open button only while the trimmed text is not empty.
 * LinkButton opens its Url after the normal Click handling. MyWebBrowser adds a stored flag value
 * to the standard WebBrowser.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace LanleBex.Web
{
    /// <summary>
    /// A text box for an address, with a button that opens the address in the browser.
    /// </summary>
    public class UrlTextBox : UserControl
    {
        public TextBox textBox;
        private Button buttonOpen;

        public UrlTextBox()
        {
            this.textBox = new TextBox();
            this.buttonOpen = new Button();
            this.SuspendLayout();
            this.textBox.Dock = DockStyle.Fill;
            this.textBox.Name = "textBox";
            this.textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.buttonOpen.Dock = DockStyle.Right;
            // Starts disabled because the box starts empty; from then on, each TextChanged keeps
            // it in step.
            this.buttonOpen.Enabled = false;
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Text = "...";
            this.buttonOpen.Width = 24;
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.buttonOpen);
            this.Size = new Size(200, 20);
            this.ResumeLayout(false);
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return this.textBox.Text; }
            set { this.textBox.Text = value; }
        }

        public int MaxLength
        {
            get { return this.textBox.MaxLength; }
            set { this.textBox.MaxLength = value; }
        }

        private void textBox_TextChanged(object sender, System.EventArgs e)
        {
            this.buttonOpen.Enabled = this.textBox.Text.Trim() != "";
            // Re-raised so that handlers and bindings on this control, and not only on the inner
            // box, see each edit.
            this.OnTextChanged(e);
        }

        private void buttonOpen_Click(object sender, System.EventArgs e)
        {
            // The same trimmed text that enabled the button goes to Process.Start, so surrounding
            // spaces never reach it.
            Process.Start(this.textBox.Text.Trim());
        }
    }

    /// <summary>
    /// A button that opens Url in the browser; ButtonEnable switches it on and off.
    /// </summary>
    public class LinkButton : Button
    {
        private string _url = "";

        public bool ButtonEnable
        {
            // Reads and writes Enabled itself; there is no separate state behind it.
            get { return this.Enabled; }
            set { this.Enabled = value; }
        }

        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            // Click handlers run first through base.OnClick; a null or empty Url then opens
            // nothing.
            if (!string.IsNullOrEmpty(_url))
            {
                Process.Start(_url);
            }
        }
    }

    /// <summary>
    /// The preview browser. DownloadControlFlags keeps the DLCTL_* download flags the host asks
    /// for; 0 leaves the browser's own download settings.
    /// </summary>
    public class MyWebBrowser : WebBrowser
    {
        private int _downloadControlFlags;

        [DefaultValue(0)]
        public int DownloadControlFlags
        {
            get { return _downloadControlFlags; }
            set { _downloadControlFlags = value; }
        }
    }
}
