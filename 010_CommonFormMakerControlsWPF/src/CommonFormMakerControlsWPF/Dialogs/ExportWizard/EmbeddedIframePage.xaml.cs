/*
 * Code-behind for an export wizard page that shows the view model's Html in an AvalonEdit editor
 * with XML highlighting and also acts as the view model's message-box service. The editor is
 * refilled on every Html change, and text is only copied into the editor, never back.
 */
using CommonFormMakerControlsWPF.ViewModels.Dialogs.ExportWizard;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace CommonFormMakerControlsWPF.Dialogs.ExportWizard
{
    /// <summary>
    /// Interaktionslogik für EmbeddedIframePage.xaml
    /// </summary>
    public partial class EmbeddedIframePage : UserControl, IExportDialogService
    {
        public EmbeddedIframePage()
        {
            InitializeComponent();

            // In the designer the wiring below is skipped, so the design surface shows the bare
            // layout without subscribing to or calling the view model.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;
            Editor.SyntaxHighlighting = ICSharpCode.AvalonEdit.Highlighting.HighlightingManager.Instance.GetDefinition("XML");

            this.ViewModel.PropertyChanged += ViewModel_PropertyChanged;

            this.ViewModel.ExportWizardDialogService = this;
            // This is the initial fill, since PropertyChanged only reports later changes.
            UpdateEditor();


        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Html") UpdateEditor();
        }
        private void UpdateEditor()
        {
            Editor.Text = ViewModel.Html;
        }
        public EmbeddedIframePageViewModel ViewModel
        {
            get
            {
                // The view model is the instance declared under the key ViewModel in this
                // control's resources, and a resource of another type makes the cast throw.
                return (EmbeddedIframePageViewModel)this.Resources["ViewModel"];
            }
        }

        public void ShowMessage(string msg)
        {
            MessageBox.Show(msg);
        }
    }
}
