/*
 * Holds a radio button group's settings while its dialog is open. ModelToForm copies them from the
 * field into the view model and FormToModel copies them back, each after the base class has
 * handled the shared settings.
 */
using FormMakerLogic.Model;

namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs
{
    /// <summary>
    /// Dialog state for a radio button group: its values (one per line) and whether they are shown
    /// in a single row.
    /// </summary>
    public class RadioButtonDialogViewModel : AFormFieldDialogViewModel
    {
        /// <summary>
        /// Empty strings, not null, until ModelToForm fills them.
        /// </summary>
        private string _vorgabewert = "";
        private string _felder = "";
        private bool _singleline;

        /// <summary>
        /// Casts FormField, so it fails unless the dialog was given a RadioButtonData.
        /// </summary>
        public RadioButtonData RadioFormField => (RadioButtonData)FormField;

        public override void ModelToForm()
        {
            base.ModelToForm();
            Vorgabewert = RadioFormField.Vorgabewert;
            Felder = RadioFormField.Felder;
            Singleline = RadioFormField.Singleline;
        }

        /// <summary>
        /// Writes into the same field object ModelToForm read, changing it in place.
        /// </summary>
        public override void FormToModel()
        {
            base.FormToModel();
            RadioFormField.Vorgabewert = Vorgabewert;
            RadioFormField.Felder = Felder;
            RadioFormField.Singleline = Singleline;
        }

        public string Vorgabewert
        {
            get => _vorgabewert;
            set => Set(() => Vorgabewert, ref _vorgabewert, value);
        }

        public string Felder
        {
            get => _felder;
            set => Set(() => Felder, ref _felder, value);
        }

        public bool Singleline
        {
            get => _singleline;
            set => Set(() => Singleline, ref _singleline, value);
        }
    }
}
