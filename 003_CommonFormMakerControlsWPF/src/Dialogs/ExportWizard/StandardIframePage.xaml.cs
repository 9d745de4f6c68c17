/*
 * Export wizard page that shows the view model's generated Html in a Telerik syntax editor with
 * XML highlighting. The view model comes from the control's resource dictionary under the key
 * "ViewModel". The constructor subscribes to its PropertyChanged event so every Html change
 * reloads the editor. The page also registers itself as the view model's dialog service, which
 * lets the view model show message boxes through ShowMessage. In the designer the constructor
 * stops after InitializeComponent.
 */
using System.ComponentModel;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using CommonFormMakerControlsWPF.ViewModels.Dialogs.ExportWizard;
using Telerik.Windows.SyntaxEditor.Core.Text;
using Telerik.Windows.SyntaxEditor.Core.Tagging;
using CommonFormMakerControlsWPF.Properties;
using Telerik.Windows.Controls.SyntaxEditor.Taggers;

namespace CommonFormMakerControlsWPF.Dialogs.ExportWizard
{
    /// <summary>
    /// Interaction logic for StandardIframePage.xaml
    /// </summary>
    public partial class StandardIframePage : UserControl, IExportDialogService
    {
        public StandardIframePage()
        {
            InitializeComponent();

            // At design time the tagger, event hookup and view model wiring are skipped.
            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
                return;

            this.Editor.TaggersRegistry.RegisterTagger<ClassificationTag>(new XmlTagger(this.Editor));
            ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            ViewModel.ExportWizardDialogService = this;
            // The initial load is needed because PropertyChanged only reports later changes to
            // Html.
            UpdateEditor();
        }

        private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Html")
                UpdateEditor();
        }

        private void UpdateEditor()
        {
            // Each update replaces the whole document, so anything typed in the editor is lost
            // when Html changes.
            this.Editor.Document = new TextDocument(ViewModel.Html);
        }

        public StandardIframePageViewModel ViewModel
        {
            get { return (StandardIframePageViewModel)this.Resources["ViewModel"]; }
        }

        public void ShowMessage(string msg)
        {
            MessageBox.Show(msg);
        }
    }
}
