/*
 * Code-behind for the checkbox field dialog. The constructor hands the view model this window as
 * its dialog service and the tooltip control's view model, then requests focus on the label box.
 */
using CommonFormMakerControlsWPF.FormFieldDialogs.Components;
using CommonFormMakerControlsWPF.FormFieldDialogs._Basics;
using CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs;
using LandaBex.Logic;

namespace CommonFormMakerControlsWPF.FormFieldDialogs
{
	/// <summary>
	/// Interaction logic for CheckBoxDialog.xaml
	/// </summary>
	public partial class CheckBoxDialog : WpfBaseFieldDialog
	{
        public CheckBoxDialog()
		{
			InitializeComponent();
            this.ViewModel.FormFieldDialogService = this;
		    this.ViewModel.TooltipControlViewModel = this.TooltipControl.ViewModel;
		    FocusUtil.FocusElement(this.StandardFieldsComponent.TextBoxLabel, 250);
        }
	}
}
