using System.Windows.Controls;

namespace CommonFormMakerControlsWPF.FormFieldDialogs.Components
{
    /// <inheritdoc cref="UserControl"/>
    /// <summary>
    /// Interaction logic for StandardMandatoryComponent.xaml
    /// </summary>
	public partial class StandardMandatoryComponent : UserControl
	{
		/// <summary>
		/// Holds only the XAML-defined content; no code-behind logic.
		/// </summary>
		public StandardMandatoryComponent()
		{
			InitializeComponent();
		}
    }
}
