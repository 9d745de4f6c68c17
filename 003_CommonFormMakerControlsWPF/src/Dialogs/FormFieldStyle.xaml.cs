/*
 * Opens a dialog for editing a FieldStyle: the style is wrapped in a FormFieldStyleViewModel,
 * which gets this window as its service so it can close the dialog, and is bound as DataContext.
 */
using CommonFormMakerControlsWPF.ViewModels.Dialogs;
using FormMakerLogic.Fields;
using System.Windows;

namespace CommonFormMakerControlsWPF.Dialogs
{
    /// <inheritdoc cref="Window"/>
    /// <inheritdoc cref="IFormFieldStyleService"/>
    /// <summary>
    /// Behavior for field style modifying dialog
    /// </summary>
	public partial class FormFieldStyle : Window, IFormFieldStyleService
	{
		public FormFieldStyle(FieldStyle fieldStyle)
		{
			var viewmodel = new FormFieldStyleViewModel(fieldStyle);
			viewmodel.FormFieldStyleService = this;

			InitializeComponent();
			DataContext = viewmodel;
		}

		void IFormFieldStyleService.Close()
		{
			Close();
		}
	}
}
