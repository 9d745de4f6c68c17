using CommonFormMakerControlsWPF.ViewModels.Dialogs.ExportWizard;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.SyntaxEditor.Taggers;
using Telerik.Windows.SyntaxEditor.Core.Text;

namespace CommonFormMakerControlsWPF.Dialogs.ExportWizard
{
    /// <inheritdoc cref="UserControl"/>
    /// <inheritdoc cref="IExportDialogService"/>
    /// <summary>
    /// Shows the html code for embedding the exported form as an iframe.
    /// </summary>
    public partial class EmbeddedIframePage : UserControl, IExportDialogService
	{
		public EmbeddedIframePage()
		{
			InitializeComponent();

			// Skips tagger and view model wiring in the designer, where the resource view model is
			// not meant to be used.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
				return;

			XmlTagger tagger = new XmlTagger(Editor);
			Editor.TaggersRegistry.RegisterTagger(tagger);

			this.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
			this.ViewModel.ExportWizardDialogService = this;

			// Fills the editor once with the HTML present at construction; later changes arrive
			// through PropertyChanged.
			UpdateEditor();
		}

		private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Matches the property name as a literal string, so renaming the view model property
			// breaks the refresh.
			if (e.PropertyName == "Html")
			{
				UpdateEditor();
			}
		}

		private void UpdateEditor()
		{
			Editor.Document = new TextDocument(ViewModel.Html);
		}

		/// <summary>
		/// Gets the ViewModel of the Embedded Iframe Dialog.
		/// </summary>
		public EmbeddedIframePageViewModel ViewModel => (EmbeddedIframePageViewModel)Resources["ViewModel"];

		public void ShowMessage(string msg)
		{
			MessageBox.Show(msg);
		}
    }
}
