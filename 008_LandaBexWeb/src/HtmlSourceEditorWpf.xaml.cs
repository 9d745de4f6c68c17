/*
 * WPF HTML source editor built on AvalonEdit, with an embedded WebBrowser for the preview. When
 * ShowPreview and AutoPreview are both true and no preview is running, each text change passes the
 * editor text to a BackgroundWorker. DoWork writes the text through PreviewGenerator, and
 * completion navigates WebBrowser to the returned path. Editing helpers such as InsertText and Cut
 * act directly on AvalonEditor.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Highlighting;
using ICSharpCode.AvalonEdit.Highlighting.Xshd;
using CalroTro;
using CalroTro.Web;
using LanleBex.Dialogs;
using LanleBex.Web;

namespace LandaBex.Web
{
    /// <summary>
    /// Interaction logic for HtmlSourceEditorWpf.xaml
    /// </summary>
    public partial class HtmlSourceEditorWpf : UserControl
    {
        /// <summary>
        /// A single worker serves every preview; _busy tracks whether a run is between DoWork and
        /// completion.
        /// </summary>
        private readonly BackgroundWorker _worker = new BackgroundWorker();
        private bool _busy = false;

        /// <summary>
        /// The registered default is false, but the constructor sets both properties to true, so a
        /// new control previews automatically.
        /// </summary>
        public static readonly DependencyProperty AutoPreviewProperty =
            DependencyProperty.Register("AutoPreview", typeof(bool),
            typeof(HtmlSourceEditorWpf), new PropertyMetadata(false));

        public static readonly DependencyProperty ShowPreviewProperty =
            DependencyProperty.Register("ShowPreview", typeof(bool),
            typeof(HtmlSourceEditorWpf), new PropertyMetadata(false));
        public IPreviewGenerator PreviewGenerator { get; set; } = new DefaultPreviewGenerator();
        public HtmlSourceEditorWpf()
        {
            InitializeComponent();

            // Lets bindings in the layout resolve against this control's own properties, such as
            // ShowPreview.
            LayoutRoot.DataContext = this;

            // Skipped in the designer, so the highlighting file is needed only at run time.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                var reader = new System.Xml.XmlTextReader(File.OpenRead(System.IO.Path.Combine(GlobalFunctions.GetApplicationPath(), "syntax\\HTML-Mode.xshd")));
                reader.XmlResolver = null;
                AvalonEditor.SyntaxHighlighting = HighlightingLoader.Load(reader, HighlightingManager.Instance);
            }
            AvalonEditor.Text = "";
            AvalonEditor.ShowLineNumbers = true;
            AvalonEditor.TextChanged += AvalonEditor_TextChanged;

            _worker.DoWork += Worker_DoWork;
            _worker.RunWorkerCompleted += Worker_RunWorkerCompleted;

            ShowPreview = true;
            AutoPreview = true;
        }

        public bool AutoPreview
        {
            get { return (bool)GetValue(AutoPreviewProperty); }
            set { SetValue(AutoPreviewProperty, value); }
        }

        public bool ShowPreview
        {
            get { return (bool)GetValue(ShowPreviewProperty); }
            set { SetValue(ShowPreviewProperty, value); }
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _busy = false;
            // A failed generation only clears _busy and leaves the previous page in WebBrowser.
            if (e.Error != null)
            {
                return;
            }
            WebBrowser.Navigate((string)e.Result);
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            _busy = true;
            string content = (string)e.Argument;
            string previewUrl = PreviewGenerator.GeneratePreview(content);
            e.Result = previewUrl;
        }

        public string GetContent()
        {
            return AvalonEditor.Text;
        }

        public void SetContent(string content)
        {
            AvalonEditor.Text = content;
        }

        private void AvalonEditor_TextChanged(object sender, EventArgs e)
        {
            // HtmlSourceEditor sets ShowPreview to false on its hosted instance, so this path
            // stays inactive there and the host's own preview runs instead.
            if (ShowPreview && AutoPreview)
            {
                if (!_busy)
                {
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

        public void InsertText(string text)
        {
            // Behaves like HtmlSourceEditor.InsertText: the offset is read before Cut, so the new
            // text takes the selection's place and the caret ends just after it.
            int start = AvalonEditor.SelectionStart;
            if (AvalonEditor.SelectionLength > 0)
            {
                AvalonEditor.Cut();
            }
            AvalonEditor.Document.Insert(start, text);
            AvalonEditor.SelectionStart = start + text.Length;
            AvalonEditor.SelectionLength = 0;
        }

        public void InsertTextAtLineStart(string text)
        {
            int offset = AvalonEditor.CaretOffset;
            DocumentLine line = AvalonEditor.Document.GetLineByOffset(offset);
            AvalonEditor.Document.Insert(line.Offset, text);
        }

        public void Cut()
        {
            AvalonEditor.Cut();
        }

        public void Copy()
        {
            AvalonEditor.Copy();
        }

        public void Paste()
        {
            AvalonEditor.Paste();
        }

        private void DoGeneratePreview()
        {
            try
            {
                // Exceptions are swallowed, including the one RunWorkerAsync throws while the
                // worker is still busy, so a skipped preview passes silently.
                _worker.RunWorkerAsync(GetContent());
            }
            catch
            {
            }
        }
    }
}
