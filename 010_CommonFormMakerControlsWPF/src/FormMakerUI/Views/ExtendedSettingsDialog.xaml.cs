/*
 * Dialog for editing the standard, Bootstrap and W3Css templates plus head and foot code, each in
 * an AvalonEdit editor with XML highlighting. The window registers itself as the
 * IExtendedSettingsDialogService of its view model, which lives in the window resources, and then
 * initialises that view model. The view model reads and writes the texts through the string
 * properties, which map straight onto the editors' Text, and asks for confirmation through
 * QueryRestore.
 */
using System.Windows;
using System.Windows.Input;
using CalroTro;
using FormMakerUI.ViewModels;

namespace FormMakerUI.Views
{
    /// <summary>
    /// Interaction logic for ExtendedSettingsDialog.xaml
    /// </summary>
    public partial class ExtendedSettingsDialog : IExtendedSettingsDialogService
    {
        public ExtendedSettingsDialog()
        {
            InitializeComponent();
            // Must come after InitializeComponent and before InitViewModel, so that any property
            // access the view model makes through the service during initialisation reaches
            // existing editors.
            ViewModel.ExtendedSettingsDialogService = this;
            ViewModel.InitViewModel();

            // All five editors use the built-in XML definition from HighlightingManager.
            EditorStandard.SyntaxHighlighting = ICSharpCode.AvalonEdit.Highlighting.HighlightingManager.Instance.GetDefinition("XML");
            EditorFootCode.SyntaxHighlighting = ICSharpCode.AvalonEdit.Highlighting.HighlightingManager.Instance.GetDefinition("XML");
            EditorBootstrap.SyntaxHighlighting = ICSharpCode.AvalonEdit.Highlighting.HighlightingManager.Instance.GetDefinition("XML");
            EditorHeadCode.SyntaxHighlighting = ICSharpCode.AvalonEdit.Highlighting.HighlightingManager.Instance.GetDefinition("XML");
            EditorW3Css.SyntaxHighlighting = ICSharpCode.AvalonEdit.Highlighting.HighlightingManager.Instance.GetDefinition("XML");
        }
        
        /// <summary>
        /// Get the ViewModel
        /// </summary>
        public ExtendedSettingsViewModel ViewModel => (ExtendedSettingsViewModel)Resources["ViewModel"];

        /// <summary>
        /// Query restoring the form template
        /// </summary>
        /// <returns>Yes or no</returns>
        public bool QueryRestore()
        {
            // Only a Yes answer returns true; No or closing the box returns false.
            if (MessageBox.Show(Properties.Resources.ExtendedSettingsDialog_ResetTemplateMsg, CommonRes.Question,
                System.Windows.MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Filled with standard template
        /// </summary>
        public string TemplateStandard
        {
            // No separate field backs this: reading returns the editor's current text and writing
            // replaces it.
            get => EditorStandard.Text;
            set => EditorStandard.Text = value;
        }

        /// <summary>
        /// Filled with bootstrap template
        /// </summary>
        public string TemplateBootstrap
        {
            get => EditorBootstrap.Text;
            set => EditorBootstrap.Text = value;
        }

        /// <summary>
        /// Filled with w3css template
        /// </summary>
        public string TemplateW3Css
        {
            get => EditorW3Css.Text;
            set => EditorW3Css.Text = value;
        }

        /// <summary>
        /// Filled with foot code text
        /// </summary>
        public string FootCode
        {
            get => EditorFootCode.Text;
            set => EditorFootCode.Text = value;
        }

        /// <summary>
        /// Filled with head code text
        /// </summary>
        public string HeadCode
        {
            get => EditorHeadCode.Text;
            set => EditorHeadCode.Text = value;
        }

        private void UIElement_OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Marks the input handled whenever StringUtils.IsAlphabetic rejects the typed text, so
            // that text never reaches the control.
            if (!StringUtils.IsAlphabetic(e.Text))
            {
                e.Handled = true;
            }
        }
    }
}
