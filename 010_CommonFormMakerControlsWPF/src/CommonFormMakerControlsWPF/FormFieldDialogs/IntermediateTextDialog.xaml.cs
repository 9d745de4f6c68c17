/*
 * Hosts an AvalonEdit editor with XML highlighting, and the IntermediateText property reads and
 * writes its contents directly. A button handler opens CallButtonDialog as a modal child window.
 * When that dialog confirms with non-empty HTML, the HTML goes into the editor at the caret or
 * over the current selection.
 */
using System;
using System.Windows;
using CommonFormMakerControlsWPF.Dialogs;
using CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs;
using ICSharpCode.AvalonEdit.Highlighting;

namespace CommonFormMakerControlsWPF.FormFieldDialogs
{
    public partial class IntermediateTextDialog : IInterMediateTextDialogService
    {
        public IntermediateTextDialog()
        {
            InitializeComponent();

            Editor.SyntaxHighlighting = HighlightingManager.Instance.GetDefinition("XML");
        }

        public override void InitViewModel()
        {
            base.InitViewModel();
            // This runs after base.InitViewModel, so whatever the base assigned here is replaced
            // with this dialog.
            ViewModel.FormFieldDialogService = this;
        }
        public string IntermediateText
        {
            get { return Editor.Text; }
            set { Editor.Text = value; }
        }

        #region ICSharpCode
        private void OnCallButtonGeneratorClick(object sender, RoutedEventArgs e)
        {
            try
            {
                CallButtonDialog dialog = new CallButtonDialog();
                dialog.Owner = this;
                dialog.ShowDialog();

                // Only a confirmed dialog with non-empty HTML changes the editor.
                if (dialog.DialogResult)
                {
                    string htmlCode = dialog.GeneratedHtmlCode;

                    if (!string.IsNullOrEmpty(htmlCode))
                    {
                        InsertTextAtCursor(htmlCode);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void InsertTextAtCursor(string text)
        {
            // A selection is replaced by the HTML. Otherwise the HTML is inserted at the caret,
            // and the caret moves past it: a caret at 10 and 5 inserted characters give 15.
            if (Editor.SelectionLength > 0)
            {
                Editor.SelectedText = text;
            }
            else
            {
                var offset = Editor.CaretOffset;
                Editor.Document.Insert(offset, text);
                Editor.CaretOffset = offset + text.Length;
            }
            Editor.Focus(); // Focus auf den Editor zurücksetzen
        }

        #endregion
    }
}
