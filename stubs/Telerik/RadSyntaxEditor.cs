// Stand-in for Telerik UI for WPF: RadSyntaxEditor, a code editor on a WPF TextBox. Its Document always holds
// the text shown (edits included), with "\n" line ends. Registered taggers are kept; colouring is not drawn.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Windows.SyntaxEditor.Core.Editor;
using Telerik.Windows.SyntaxEditor.Core.Tagging;
using Telerik.Windows.SyntaxEditor.Core.Text;

namespace Telerik.Windows.Controls
{
    public class RadSyntaxEditor : TextBox, ISyntaxEditor
    {
        private TextDocument _document = new TextDocument("");
        private bool _showingDocument;

        public RadSyntaxEditor()
        {
            AcceptsReturn = true;
            AcceptsTab = true;
            TextWrapping = TextWrapping.NoWrap;
            HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
            VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
            FontFamily = new FontFamily("Consolas, Courier New, Monospace");
        }

        public TaggersRegistry TaggersRegistry { get; } = new TaggersRegistry();

        public TextDocument Document
        {
            get { return _document; }
            set
            {
                _document = value ?? new TextDocument("");
                _showingDocument = true;
                Text = _document.CurrentSnapshot.GetText();
                _showingDocument = false;
            }
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (!_showingDocument)
                _document.SetText(Text);
        }
    }
}

namespace Telerik.Windows.SyntaxEditor.Core.Editor
{
    /// <summary>An editor that shows a TextDocument (what taggers work on).</summary>
    public interface ISyntaxEditor
    {
        Telerik.Windows.SyntaxEditor.Core.Text.TextDocument Document { get; }
    }
}

namespace Telerik.Windows.SyntaxEditor.Core.Text
{
    public class TextDocument
    {
        private TextSnapshot _snapshot;

        public TextDocument(string text)
        {
            SetText(text);
        }

        /// <summary>The document's text as it is now.</summary>
        public TextSnapshot CurrentSnapshot => _snapshot;

        internal void SetText(string text)
        {
            _snapshot = new TextSnapshot((text ?? "").Replace("\r\n", "\n").Replace('\r', '\n'));
        }
    }

    /// <summary>An unchanging copy of a document's text.</summary>
    public class TextSnapshot
    {
        private readonly string _text;

        internal TextSnapshot(string text)
        {
            _text = text;
        }

        public string GetText() => _text;
    }
}

namespace Telerik.Windows.SyntaxEditor.Core.Tagging
{
    using System.Collections.Generic;

    public interface ITag
    {
    }

    /// <summary>Marks a span of text as a kind of code (keyword, comment, markup ...).</summary>
    public class ClassificationTag : ITag
    {
    }

    public interface ITagger<T> where T : ITag
    {
    }

    /// <summary>The taggers an editor uses.</summary>
    public class TaggersRegistry
    {
        private readonly List<object> _taggers = new List<object>();

        public void RegisterTagger<T>(ITagger<T> tagger) where T : ITag
        {
            if (!_taggers.Contains(tagger))
                _taggers.Add(tagger);
        }
    }
}

namespace Telerik.Windows.Controls.SyntaxEditor.Taggers
{
    using Telerik.Windows.SyntaxEditor.Core.Editor;
    using Telerik.Windows.SyntaxEditor.Core.Tagging;

    /// <summary>Classifies XML/HTML markup in the editor's document.</summary>
    public class XmlTagger : ITagger<ClassificationTag>
    {
        private readonly ISyntaxEditor _editor;

        public XmlTagger(ISyntaxEditor editor)
        {
            _editor = editor;
        }
    }
}
