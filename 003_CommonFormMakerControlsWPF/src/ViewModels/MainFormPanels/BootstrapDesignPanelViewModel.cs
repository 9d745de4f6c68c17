/*
 * View model for the Bootstrap design panel. It takes BootstrapData from the project model, copies
 * its field styles into an observable collection for binding, and attaches a preview image path to
 * each radio style.
 */
using System.Collections.ObjectModel;
using FormMakerLogic.Model;
using FormMakerLogic.Fields;

namespace CommonFormMakerControlsWPF.ViewModels.MainFormPanels
{
    public class BootstrapDesignPanelViewModel : ABaseMainFormViewModel
    {

        public BootstrapData BootstrapData { get; }
        private ObservableCollection<FieldStyle> _fieldstyles;

        public BootstrapDesignPanelViewModel()
        {
            BootstrapData = Model.BootstrapData;

            Fieldstyles = new ObservableCollection<FieldStyle>();
            // Items are added one by one, so the collection holds the same FieldStyle objects as
            // the model's list, but later additions to that list are not mirrored.
            BootstrapData.FieldStyles.ForEach(e => Fieldstyles.Add(e));

            // This must run after Fieldstyles is filled because it walks _fieldstyles; FieldStyle
            // is a class, so the paths also land on the objects inside BootstrapData.
            SetPreviewImagesForStyles();
        }

        public ObservableCollection<FieldStyle> Fieldstyles
        {
            get { return _fieldstyles; }
            set { _fieldstyles = value; }
        }

        /// <summary>
        /// Store the Preview-Images with the FieldStyle-Objekts
        /// in order to save additional logic for setting the images
        /// in the view
        /// </summary>
        private void SetPreviewImagesForStyles()
        {
            foreach (FieldStyle style in _fieldstyles)
            {
                // Style types without a case keep their existing PreviewImageSource.
                switch (style.FieldStyleType)
                {
                    case FieldStyleType.RadioClassic:
                        style.PreviewImageSource = "../images/fields/radio-classic-style.png";
                        break;
                    case FieldStyleType.RadioToggleStyle:
                        style.PreviewImageSource = "../images/fields/radio-toggle-style.png";
                        break;
                    case FieldStyleType.RadioCheckBoxes:
                        style.PreviewImageSource = "../images/fields/radio-check-box-style.png";
                        break;
                    case FieldStyleType.RadioAnimatedCircle:
                        style.PreviewImageSource = "../images/fields/radio-animated-circle.png";
                        break;
                }
            }
        }
    }
}
