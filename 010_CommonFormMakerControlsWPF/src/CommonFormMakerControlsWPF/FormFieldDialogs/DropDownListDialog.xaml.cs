/*
 * Code-behind for the dropdown list field dialog, wired like the other field dialogs: the view
 * model gets this window as its service and the tooltip view model, and the label box is queued
 * for focus.
 */
using CommonFormMakerControlsWPF.FormFieldDialogs.Components;
using CommonFormMakerControlsWPF.FormFieldDialogs._Basics;
using CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs;
using LandaBex.Logic;

namespace CommonFormMakerControlsWPF.FormFieldDialogs
{
	/// <summary>
	/// Interaction logic for DropDownListDialog.xaml
	/// </summary>
	public partial class DropdownListDialog : WpfBaseFieldDialog
	{
        public DropdownListDialog()
		{
			InitializeComponent();
			this.ViewModel.FormFieldDialogService = this;
		    this.ViewModel.TooltipControlViewModel = this.TooltipControl.ViewModel;
		    FocusUtil.FocusElement(this.StandardFieldsComponent.TextBoxLabel, 250);
		}
	}
}
