/*
 * Holds a signature field's settings while its dialog edits them. ModelToForm first lets the base
 * class load the common settings, then copies all seventeen signature settings into private
 * backing fields. FormToModel copies them back in the same order. The setters only store into
 * those fields, so nothing reaches the field object until FormToModel runs.
 */
using FormMakerLogic.Model;

namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs
{
    /// <summary>
    /// Dialog state for a signature field: size, colours, border, pen and the optional buttons of
    /// the signature pad.
    /// </summary>
    public class SignatureDialogViewModel : AFormFieldDialogViewModel
    {
        /// <summary>
        /// Unlike RadioButtonDialogViewModel's, these strings start as null until ModelToForm fills
        /// them.
        /// </summary>
        private string _height;
        private string _width;
        private bool _transparentBackground;
        private string _backgroundColor;
        private string _penColor;
        /// <summary>
        /// Pen and border sizes are plain ints with no range check here, so whatever the bound
        /// control supplies is written to the field.
        /// </summary>
        private int _penSize;
        private string _borderColor;
        private int _borderSize;
        private string _borderType;
        /// <summary>
        /// Each optional button pairs a switch with its label. The label is copied both ways even
        /// while its switch is off, so a label typed earlier is kept when the button is turned off
        /// and on again.
        /// </summary>
        private bool _clearButton;
        private string _clearButtonLabel;
        private bool _undoButton;
        private string _undoButtonLabel;
        private bool _showColorPicker;
        /// <summary>
        /// Both labels below belong to this one switch and are copied regardless of its value.
        /// </summary>
        private bool _activateDeactivate;
        private string _buttonLabelActivate;
        private string _buttonLabelDeactivate;

        /// <summary>
        /// Casts FormField, so it fails unless the dialog was given a SignatureFieldData.
        /// </summary>
        public SignatureFieldData SignatureFormField => (SignatureFieldData)FormField;

        /// <summary>
        /// No assignment reads another, so the order of the seventeen only matters in that the base
        /// call comes first.
        /// </summary>
        public override void ModelToForm()
        {
            base.ModelToForm();
            Height = SignatureFormField.Height;
            Width = SignatureFormField.Width;
            // Transparency and background colour are copied separately; setting one does not clear
            // the other.
            TransparentBackground = SignatureFormField.TransparentBackground;
            BackgroundColor = SignatureFormField.BackgroundColor;
            PenColor = SignatureFormField.PenColor;
            PenSize = SignatureFormField.PenSize;
            BorderColor = SignatureFormField.BorderColor;
            BorderSize = SignatureFormField.BorderSize;
            BorderType = SignatureFormField.BorderType;
            ClearButton = SignatureFormField.ClearButton;
            ClearButtonLabel = SignatureFormField.ClearButtonLabel;
            UndoButton = SignatureFormField.UndoButton;
            UndoButtonLabel = SignatureFormField.UndoButtonLabel;
            ShowColorPicker = SignatureFormField.ShowColorPicker;
            ActivateDeactivate = SignatureFormField.ActivateDeactivate;
            ButtonLabelActivate = SignatureFormField.ButtonLabelActivate;
            ButtonLabelDeactivate = SignatureFormField.ButtonLabelDeactivate;
        }

        /// <summary>
        /// A dialog that never calls this leaves the field's signature settings as they were.
        /// </summary>
        public override void FormToModel()
        {
            base.FormToModel();
            SignatureFormField.Height = Height;
            SignatureFormField.Width = Width;
            SignatureFormField.TransparentBackground = TransparentBackground;
            SignatureFormField.BackgroundColor = BackgroundColor;
            SignatureFormField.PenColor = PenColor;
            SignatureFormField.PenSize = PenSize;
            SignatureFormField.BorderColor = BorderColor;
            SignatureFormField.BorderSize = BorderSize;
            SignatureFormField.BorderType = BorderType;
            SignatureFormField.ClearButton = ClearButton;
            SignatureFormField.ClearButtonLabel = ClearButtonLabel;
            SignatureFormField.UndoButton = UndoButton;
            SignatureFormField.UndoButtonLabel = UndoButtonLabel;
            SignatureFormField.ShowColorPicker = ShowColorPicker;
            SignatureFormField.ActivateDeactivate = ActivateDeactivate;
            SignatureFormField.ButtonLabelActivate = ButtonLabelActivate;
            SignatureFormField.ButtonLabelDeactivate = ButtonLabelDeactivate;
        }

        /// <summary>
        /// Sizes are kept as text, so a value like "80%", which the field list gives a new
        /// signature's width in a standard form, passes through unchanged.
        /// </summary>
        public string Height
        {
            get => _height;
            // The property is passed to Set as a lambda, not a string, so renaming the property
            // also changes what Set receives.
            set => Set(() => Height, ref _height, value);
        }

        public string Width
        {
            get => _width;
            set => Set(() => Width, ref _width, value);
        }

        public bool TransparentBackground
        {
            get => _transparentBackground;
            set => Set(() => TransparentBackground, ref _transparentBackground, value);
        }

        public string BackgroundColor
        {
            get => _backgroundColor;
            set => Set(() => BackgroundColor, ref _backgroundColor, value);
        }

        public string PenColor
        {
            get => _penColor;
            set => Set(() => PenColor, ref _penColor, value);
        }

        public int PenSize
        {
            get => _penSize;
            set => Set(() => PenSize, ref _penSize, value);
        }

        public string BorderColor
        {
            get => _borderColor;
            set => Set(() => BorderColor, ref _borderColor, value);
        }

        public int BorderSize
        {
            get => _borderSize;
            set => Set(() => BorderSize, ref _borderSize, value);
        }

        public string BorderType
        {
            get => _borderType;
            set => Set(() => BorderType, ref _borderType, value);
        }

        public bool ClearButton
        {
            get => _clearButton;
            set => Set(() => ClearButton, ref _clearButton, value);
        }

        public string ClearButtonLabel
        {
            get => _clearButtonLabel;
            set => Set(() => ClearButtonLabel, ref _clearButtonLabel, value);
        }

        public bool UndoButton
        {
            get => _undoButton;
            set => Set(() => UndoButton, ref _undoButton, value);
        }

        public string UndoButtonLabel
        {
            get => _undoButtonLabel;
            set => Set(() => UndoButtonLabel, ref _undoButtonLabel, value);
        }

        public bool ShowColorPicker
        {
            get => _showColorPicker;
            set => Set(() => ShowColorPicker, ref _showColorPicker, value);
        }

        public bool ActivateDeactivate
        {
            get => _activateDeactivate;
            set => Set(() => ActivateDeactivate, ref _activateDeactivate, value);
        }

        public string ButtonLabelActivate
        {
            get => _buttonLabelActivate;
            set => Set(() => ButtonLabelActivate, ref _buttonLabelActivate, value);
        }

        /// <summary>
        /// A new setting here needs a field, a line in ModelToForm and a line in FormToModel, or
        /// its value is lost when the dialog closes.
        /// </summary>
        public string ButtonLabelDeactivate
        {
            get => _buttonLabelDeactivate;
            set => Set(() => ButtonLabelDeactivate, ref _buttonLabelDeactivate, value);
        }
    }
}
