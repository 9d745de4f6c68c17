/*
 * Sets up the mail text panel. After the XAML is built, it registers with the project logic as a
 * model listener, points the two placeholder controls at the mail body and footer text boxes, and
 * gives each one a form-field placeholder provider. Update ignores every notification.
 */
using FormMakerLogic;
using FormMakerLogic.Placeholder;
using CommonFormMakerControlsWPF.ViewModels.MainFormPanels;
using FormMakerLogic.Model;

namespace CommonFormMakerControlsWPF.MainFormPanels
{
  /// <summary>
  /// Interaction logic for MailTextPanel.xaml
  /// </summary>
  public partial class MailTextPanel : BaseFormPanel
  {
    public MailTextPanel() : base()
    {
      InitializeComponent();

      // register as Model listener
      ProjectLogic.Instance.Listeners.Add(this);

      StartPlaceHolderControl.TextBox = memoMailtext;
      EndPlaceHolderControl.TextBox = MemoMailFooter;

      StartPlaceHolderControl.PlaceHolderProviders.Add(new FormfieldPlaceHolderProvider());
      EndPlaceHolderControl.PlaceHolderProviders.Add(new FormfieldPlaceHolderProvider());
    }

    /// <summary>
    /// Read from the XAML resource keyed "ViewModel"; the cast fails if that resource is missing or
    /// has another type.
    /// </summary>
    public MailTextPanelViewModel ViewModel => (MailTextPanelViewModel)Resources["ViewModel"];

    #region IModelListener interface implementation
    public override void Update(ProjectLogic.NotificationType type, object obj)
    {

    }
    #endregion
  }
}
