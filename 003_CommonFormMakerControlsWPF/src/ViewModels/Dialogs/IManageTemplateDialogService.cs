namespace CommonFormMakerControlsWPF.ViewModels.Dialogs
{
	/// <summary>
	/// Interface to confirm deleting a template
	/// </summary>
	public interface IManageTemplateDialogService
	{
	    /// <summary>
	    /// Returns true when the user confirms deleting the template.
	    /// </summary>
	    bool DeleteTemplate();
	}
}
