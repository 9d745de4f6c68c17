/*
 * Windows Forms wrapper that hosts the WPF HtmlSourceEditorWpf in the left pane of a split
 * container and a web browser in the right pane. When the preview is shown and AutoPreview is on,
 * each text change hands the editor text to a BackgroundWorker. The worker writes the text out
 * through the IPreviewGenerator, and the completion handler navigates the browser to the returned
 * path. Drawing of the browser pane is suspended when a preview starts and resumed when it
 * finishes or fails to start.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Highlighting;
using ICSharpCode.AvalonEdit.Highlighting.Xshd;
using LanleBex;
using LanleBex.Web;
using CalroTro;
using CalroTro.FileLogic;
using CalroTro.Web;

namespace LandaBex.Web
{
    public class HtmlSourceEditor : UserControl
    {
        /// <summary>
        /// Off by default, so edits do not refresh the preview until AutoPreview is set.
        /// </summary>
        private bool _autoPreview = false;
        /// <summary>
        /// True from the start of DoWork until RunWorkerCompleted; edits made in that window are
        /// skipped, not queued.
        /// </summary>
        private bool _busy = false;
        private bool _showPreview = true;
        private IPreviewGenerator _previewGenerator = new DefaultPreviewGenerator();

        private IContainer components = null;
        private SplitContainer splitContainer;
        private ElementHost elementHost;
        private HtmlSourceEditorWpf htmlEditor;
        public MyWebBrowser webBrowser;
        private BackgroundWorker pwPreview;

        public HtmlSourceEditor()
        {
            InitializeComponent();
            // The preview of this control is the browser in Panel2, so the WPF editor's own one is
            // hidden and never built.
            htmlEditor.ShowPreview = false;
            // The highlighting file is read from the application folder only at run time, so the
            // designer does not need it.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                var reader = new System.Xml.XmlTextReader(File.OpenRead(Path.Combine(GlobalFunctions.GetApplicationPath(), "syntax\\HTML-Mode.xshd")));
                reader.XmlResolver = null;
                htmlEditor.AvalonEditor.SyntaxHighlighting = HighlightingLoader.Load(reader, HighlightingManager.Instance);
            }
            htmlEditor.AvalonEditor.Text = "";
            htmlEditor.AvalonEditor.ShowLineNumbers = true;
            htmlEditor.AvalonEditor.TextChanged += AvalonEditor_TextChanged;
            UpdateSplitter();
        }

        private void AvalonEditor_TextChanged(object sender, EventArgs e)
        {
            if (_showPreview)
            {
                if (_autoPreview)
                {
                    if (!_busy)
                    {
                        // Any failure to start a preview is swallowed so typing is not
                        // interrupted.
                        try
                        {
                            DoGeneratePreview();
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        #region Properties
        [Category("Editor")]
        [Description("Show or hide the HTML preview")]
        public bool ShowPreview
        {
            // Write-only. Collapsing Panel2 lets the editor fill the control, and _showPreview
            // also gates auto preview and the splitter layout.
            set
            {
                if (value)
                {
                    splitContainer.Panel2Collapsed = false;
                    splitContainer.Panel2.Show();
                }
                else
                {
                    splitContainer.Panel2Collapsed = true;
                    splitContainer.Panel2.Hide();
                }
                _showPreview = value;
            }
        }

        public string GetContent()
        {
            return htmlEditor.AvalonEditor.Text;
        }

        public void SetContent(string content)
        {
            htmlEditor.AvalonEditor.Text = content;
        }

        [Category("Editor")]
        [Description("Auto preview previews the HTML content automatically.")]
        public bool AutoPreview
        {
            get
            {
                return _autoPreview;
            }
            set
            {
                _autoPreview = value;
            }
        }

        public IPreviewGenerator PreviewGenerator
        {
            get
            {
                return _previewGenerator;
            }
            set
            {
                _previewGenerator = value;
            }
        }
        #endregion
        #region Events
        #endregion
        #region Methods
        private void UpdateSplitter()
        {
            // Called from the constructor, so it uses the width set in InitializeComponent unless
            // the control has already been resized.
            if (_showPreview)
            {
                int distance = UIUtils.CalcSplitterDistance(splitContainer.Width, 50);
                splitContainer.SplitterDistance = distance;
            }
        }

        public void InsertText(String text)
        {
            // The start offset is read before Cut, which moves the selection to the clipboard, so
            // the new text takes the selection's place. With "abcdef" and "cd" selected, start is
            // 2, Cut leaves "abef", inserting "XY" gives "abXYef", and the caret ends at 4.
            int start = htmlEditor.AvalonEditor.SelectionStart;
            int len = htmlEditor.AvalonEditor.SelectionLength;
            int textLen = text.Length;
            if (len > 0)
            {
                htmlEditor.AvalonEditor.Cut();
            }
            htmlEditor.AvalonEditor.Document.Insert(start, text);
            htmlEditor.AvalonEditor.SelectionStart = start + text.Length;
            htmlEditor.AvalonEditor.SelectionLength = 0;
        }

        public void InsertTextAtLineStart(String text)
        {
            int offset = htmlEditor.AvalonEditor.CaretOffset;
            // Inserts at the start of the line holding the caret, wherever the caret sits on it; a
            // caret at offset 10 on a line starting at 7 inserts at 7.
            DocumentLine line = htmlEditor.AvalonEditor.Document.GetLineByOffset(offset);
            htmlEditor.AvalonEditor.Document.Insert(line.Offset, text);
        }

        public void Cut()
        {
            htmlEditor.AvalonEditor.Cut();
        }

        public void Copy()
        {
            htmlEditor.AvalonEditor.Copy();
        }

        public void Paste()
        {
            htmlEditor.AvalonEditor.Paste();
        }

        /// <summary>
        /// Runs on a worker thread, so it takes the text from e.Argument instead of reading the
        /// editor; the generated path becomes e.Result.
        /// </summary>
        private void pwPreview_DoWork(object sender, DoWorkEventArgs e)
        {
            _busy = true;
            string content = (string)e.Argument;
            string previewUrl = _previewGenerator.GeneratePreview(content);
            e.Result = previewUrl;
        }

        private void pwPreview_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Navigates only on success, but resumes drawing in every case to balance the suspend
            // in DoGeneratePreview.
            _busy = false;
            if (e.Error == null)
            {
                webBrowser.Navigate(e.Result as string);
            }
            UIUtils.ResumeDrawing(splitContainer.Panel2);
        }
        public void DoGeneratePreview()
        {
            try
            {
                // RunWorkerAsync throws if the worker is still running; the catch then resumes
                // drawing so the pane is not left suspended.
                UIUtils.SuspendDrawing(splitContainer.Panel2);
                pwPreview.RunWorkerAsync(GetContent());
            }
            catch
            {
                UIUtils.ResumeDrawing(splitContainer.Panel2);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the split container, hosted WPF editor, browser and worker, and wires the
        /// worker's events; the constructor relies on htmlEditor existing after this call.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer = new SplitContainer();
            this.elementHost = new ElementHost();
            this.htmlEditor = new HtmlSourceEditorWpf();
            this.webBrowser = new MyWebBrowser();
            this.pwPreview = new BackgroundWorker();
            ((ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            //
            // splitContainer
            //
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.elementHost);
            this.splitContainer.Panel2.Controls.Add(this.webBrowser);
            this.splitContainer.Size = new System.Drawing.Size(933, 538);
            this.splitContainer.SplitterDistance = 498;
            this.splitContainer.TabIndex = 0;
            //
            // elementHost
            //
            this.elementHost.Dock = DockStyle.Fill;
            this.elementHost.Location = new System.Drawing.Point(0, 0);
            this.elementHost.Name = "elementHost";
            this.elementHost.Size = new System.Drawing.Size(498, 538);
            this.elementHost.TabIndex = 0;
            this.elementHost.Text = "elementHost1";
            this.elementHost.Child = this.htmlEditor;
            //
            // webBrowser
            //
            this.webBrowser.Dock = DockStyle.Fill;
            this.webBrowser.DownloadControlFlags = 0;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.ScriptErrorsSuppressed = true;
            this.webBrowser.Size = new System.Drawing.Size(431, 538);
            this.webBrowser.TabIndex = 0;
            //
            // pwPreview
            //
            this.pwPreview.DoWork += new DoWorkEventHandler(this.pwPreview_DoWork);
            this.pwPreview.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.pwPreview_RunWorkerCompleted);
            //
            // HtmlSourceEditor
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Name = "HtmlSourceEditor";
            this.Size = new System.Drawing.Size(933, 538);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
