/*
 * Shows a form's HTML in a syntax editor with XML highlighting. Setting Html raises
 * PropertyChanged, which the window handles itself by replacing the editor's document. The copy
 * button puts the editor's current text on the clipboard and confirms this in a message box.
 */
using CalroTro;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using Telerik.Windows.Controls.SyntaxEditor.Taggers;
using Telerik.Windows.SyntaxEditor.Core.Text;

namespace CommonFormMakerControlsWPF.Dialogs
{
    /// <inheritdoc cref="Window"/>
    /// <inheritdoc cref="INotifyPropertyChanged"/>
    /// <summary>
    /// Shows the html code of a form.
    /// </summary>
    public partial class HtmlWindow : Window, INotifyPropertyChanged
	{
		private string _html = "";
		/// <summary>
		/// Gets or sets the html code of a form.
		/// </summary>
		public string Html
		{
			get
			{
				return _html;
			}
			set
			{
				// An unchanged value raises no event, so the editor document is not rebuilt.
				if (value == _html)
					return;
				_html = value;
				NotifyPropertyChanged(nameof(Html));
			}
		}
		public HtmlWindow()
		{
			InitializeComponent();
			// The window is its own DataContext so that its XAML can bind to Html.
			DataContext = this;

			XmlTagger tagger = new XmlTagger(this.Editor);
			this.Editor.TaggersRegistry.RegisterTagger(tagger);

			this.PropertyChanged += HtmlWindow_PropertyChanged;

		}
		private void HtmlWindow_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(Html))
			{
				// A new TextDocument replaces the old one, so any edits made in the editor are
				// discarded.
				Editor.Document = new TextDocument(_html);
			}
		}

		/// <inheritdoc />
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event.
		/// </summary>
		public void NotifyPropertyChanged([CallerMemberName] string name = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
		}

		private void ButtonExit_Click(object sender, RoutedEventArgs e)
		{
			Close();
		}

		private void ButtonCopy_Click(object sender, RoutedEventArgs e)
		{
			// This copies the editor's current snapshot, which includes the user's edits rather
			// than only the last Html value.
			Clipboard.SetText(Editor.Document.CurrentSnapshot.GetText());
			MessageBox.Show(Properties.Resources.HtmlWindow_HtmlCodeCopied, CommonRes.Information, MessageBoxButton.OK, MessageBoxImage.Information);
		}
    }
}
