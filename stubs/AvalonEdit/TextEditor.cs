// Stand-in for AvalonEdit (ICSharpCode.AvalonEdit): a plain WPF TextBox with the members the project calls.
// Highlighting definitions are loaded and kept, but not drawn.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Highlighting;

[assembly: XmlnsDefinition("http://icsharpcode.net/sharpdevelop/avalonedit", "ICSharpCode.AvalonEdit")]
[assembly: XmlnsPrefix("http://icsharpcode.net/sharpdevelop/avalonedit", "avalonEdit")]

namespace ICSharpCode.AvalonEdit
{
    /// <summary>Multi-line code editor: a TextBox that accepts returns and tabs, in a fixed-width font.</summary>
    public class TextEditor : TextBox
    {
        /// <summary>
        /// The value is only stored: this stub draws no line-number margin, unlike AvalonEdit,
        /// which shows one when it is true.
        /// </summary>
        public static readonly DependencyProperty ShowLineNumbersProperty =
            DependencyProperty.Register("ShowLineNumbers", typeof(bool), typeof(TextEditor), new PropertyMetadata(false));

        public static readonly DependencyProperty SyntaxHighlightingProperty =
            DependencyProperty.Register("SyntaxHighlighting", typeof(IHighlightingDefinition), typeof(TextEditor));

        public TextEditor()
        {
            AcceptsReturn = true;
            AcceptsTab = true;
            TextWrapping = TextWrapping.NoWrap;
            HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
            VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
            FontFamily = new FontFamily("Consolas, Courier New, Monospace");
            Document = new TextDocument(this);
        }

        /// <summary>
        /// Fixed for the editor's lifetime here, unlike AvalonEdit, where Document can be replaced
        /// through its setter.
        /// </summary>
        public TextDocument Document { get; }

        public bool ShowLineNumbers
        {
            get { return (bool)GetValue(ShowLineNumbersProperty); }
            set { SetValue(ShowLineNumbersProperty, value); }
        }

        public IHighlightingDefinition SyntaxHighlighting
        {
            get { return (IHighlightingDefinition)GetValue(SyntaxHighlightingProperty); }
            set { SetValue(SyntaxHighlightingProperty, value); }
        }

        public int CaretOffset
        {
            get { return CaretIndex; }
            set { CaretIndex = value; }
        }
    }
}
