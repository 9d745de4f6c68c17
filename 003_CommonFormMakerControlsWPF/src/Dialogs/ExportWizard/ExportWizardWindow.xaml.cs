using CommonFormMakerControlsWPF.ViewModels.Dialogs.ExportWizard;
using System.Diagnostics;
using System.Windows;
using System.Windows.Navigation;

namespace CommonFormMakerControlsWPF.Dialogs.ExportWizard
{
    /// <inheritdoc cref="Window"/>
    /// <summary>
    /// Wizard window for exporting a form.
    /// </summary>
	public partial class ExportWizardWindow : Window
	{
		public ExportWizardWindow()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Gets the ViewModel of the Export Wizard Dialog.
		/// </summary>
		public ExportWizardViewModel ViewModel => (ExportWizardViewModel)Resources["ViewModel"];

		/// <summary>
		/// Opens the link with the system's default handler and marks the event handled so the
		/// window does not navigate itself.
		/// </summary>
		private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
		{
			Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
			e.Handled = true;
		}
    }
}
