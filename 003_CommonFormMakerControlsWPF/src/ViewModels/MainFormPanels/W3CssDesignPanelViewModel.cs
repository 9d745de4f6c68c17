/*
 * View model for the W3Css design panel. It takes W3CssData from the project model, mirrors its
 * field styles in an observable collection for binding, and gives each radio style a preview image
 * path.
 */
using System.Collections.ObjectModel;
using FormMakerLogic.Model;
using FormMakerLogic.Fields;

namespace CommonFormMakerControlsWPF.ViewModels.MainFormPanels
{
    public class W3CssDesignPanelViewModel : ABaseMainFormViewModel
    {

        public W3CSSData W3CssData { get; }
        private ObservableCollection<FieldStyle> _fieldstyles;

        public W3CssDesignPanelViewModel()
        {
            W3CssData = Model.W3cssData;

            Fieldstyles = new ObservableCollection<FieldStyle>();
            // Each item is added to the new collection by reference, so later additions to the
            // model's list are not mirrored here.
            W3CssData.FieldStyles.ForEach(e => Fieldstyles.Add(e));

            // This needs Fieldstyles already filled because it iterates _fieldstyles; FieldStyle
            // is a class, so the assigned paths are visible through W3CssData too.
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
                // Style types without a case keep their current PreviewImageSource.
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
