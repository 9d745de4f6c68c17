// Stand-in for AvalonEdit (ICSharpCode.AvalonEdit.Document): the editor's text seen as a document of lines.
using System;
using System.Windows.Controls;

namespace ICSharpCode.AvalonEdit.Document
{
    public class TextDocument
    {
        private readonly TextBox _owner;

        internal TextDocument(TextBox owner)
        {
            _owner = owner;
        }

        /// <summary>Inserts text at the offset; a caret after the offset moves along with the text behind it.</summary>
        public void Insert(int offset, string text)
        {
            if (offset < 0 || offset > _owner.Text.Length)
                throw new ArgumentOutOfRangeException(nameof(offset));
            text = text ?? "";
            int caret = _owner.CaretIndex;
            _owner.Text = _owner.Text.Insert(offset, text);
            _owner.CaretIndex = caret >= offset ? caret + text.Length : caret;
        }

        /// <summary>The line holding the offset (lines end after each "\n").</summary>
        public DocumentLine GetLineByOffset(int offset)
        {
            string text = _owner.Text;
            if (offset < 0 || offset > text.Length)
                throw new ArgumentOutOfRangeException(nameof(offset));
            return new DocumentLine(offset == 0 ? 0 : text.LastIndexOf('\n', offset - 1) + 1);
        }
    }

    public class DocumentLine
    {
        internal DocumentLine(int offset)
        {
            Offset = offset;
        }

        /// <summary>Offset of the line's first character.</summary>
        public int Offset { get; }
    }
}
