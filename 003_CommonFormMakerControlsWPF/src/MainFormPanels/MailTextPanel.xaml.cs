/*
 * Code-behind for the mail text panel: it registers itself as a ProjectLogic listener and connects
 * two placeholder controls to the body and footer text boxes, each with a form-field placeholder
 * provider. The view model comes from the "ViewModel" resource, and Update ignores all
 * notifications.
 */
using CommonFormMakerControlsWPF.ViewModels.MainFormPanels;
using FormMakerLogic;
using FormMakerLogic.Model;
using System.Windows;
using System.Windows.Controls;

namespace CommonFormMakerControlsWPF.MainFormPanels {

    /// <summary>
    /// Interaktionslogik für MailTextPanel.xaml
    /// </summary>
    public partial class MailTextPanel : BaseFormPanel {

        public MailTextPanel() {

            InitializeComponent();


            ProjectLogic.Instance.Listeners.Add(this);

            // Each placeholder control needs its TextBox set before it can insert placeholders
            // into the mail body or footer.
            StartPlaceHolderControl.TextBox = this.memoMailtext;
            EndPlaceHolderControl.TextBox = this.MemoMailFooter;

            StartPlaceHolderControl.PlaceHolderProviders.Add(new FormMakerLogic.Placeholder.FormfieldPlaceHolderProvider());
            EndPlaceHolderControl.PlaceHolderProviders.Add(new FormMakerLogic.Placeholder.FormfieldPlaceHolderProvider());


        }


        public MailTextPanelViewModel ViewModel {
            get {
                return (MailTextPanelViewModel)this.Resources["ViewModel"];
            }


        }


        /// <summary>
        /// Empty on purpose: the panel reacts to no ProjectLogic notification.
        /// </summary>
        public override void Update(ProjectLogic.NotificationType type, object obj) {

        }
    }
}
