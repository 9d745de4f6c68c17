using FormMakerLogic;
using FormMakerLogic.Model;

namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs
{
    /// <summary>
    /// Dialog state for a single-line text field; the popup selection field dialog builds on it,
    /// since a popup selection field is a single-line field too.
    /// </summary>
    public class SingleLineTextFieldDialogViewModel : AFormFieldDialogViewModel
    {
        private string _vorgabewert = "";
        private bool _vorgabeloeschen;
        private string _groesse = "";
        private string _maxLaenge = "";
        /// <summary>
        /// Index of the SingleLineData.MandatoryType check, in the order of that enum.
        /// </summary>
        private int _pflichttyp;
        private string _mindestLaenge = "";

        public SingleLineData SingleLineFormField => (SingleLineData)FormField;

        /// <summary>
        /// The form type is read once, when the dialog is created; types 1 and 2 (Bootstrap,
        /// W3.CSS) do not use the size setting.
        /// </summary>
        public int FormType { get; }

        public SingleLineTextFieldDialogViewModel()
        {
            FormType = ProjectLogic.Instance.Model.ComboFormType;
        }

        public override void ModelToForm()
        {
            base.ModelToForm();
            Vorgabewert = SingleLineFormField.Vorgabewert;
            Vorgabeloeschen = SingleLineFormField.Vorgabeloeschen;
            Groesse = SingleLineFormField.Groesse;
            MaxLaenge = SingleLineFormField.MaxLaenge;
            Pflichttyp = SingleLineFormField.Pflichttyp;
            MindestLaenge = SingleLineFormField.MindestLaenge;
        }

        public override void FormToModel()
        {
            base.FormToModel();
            SingleLineFormField.Vorgabewert = Vorgabewert;
            SingleLineFormField.Vorgabeloeschen = Vorgabeloeschen;
            SingleLineFormField.Groesse = Groesse;
            SingleLineFormField.MaxLaenge = MaxLaenge;
            SingleLineFormField.Pflichttyp = Pflichttyp;
            SingleLineFormField.MindestLaenge = MindestLaenge;
        }

        public string Vorgabewert
        {
            get => _vorgabewert;
            set => Set(() => Vorgabewert, ref _vorgabewert, value);
        }

        public bool Vorgabeloeschen
        {
            get => _vorgabeloeschen;
            set => Set(() => Vorgabeloeschen, ref _vorgabeloeschen, value);
        }

        public string Groesse
        {
            get => _groesse;
            set => Set(() => Groesse, ref _groesse, value);
        }

        public string MaxLaenge
        {
            get => _maxLaenge;
            set => Set(() => MaxLaenge, ref _maxLaenge, value);
        }

        public int Pflichttyp
        {
            get => _pflichttyp;
            set => Set(() => Pflichttyp, ref _pflichttyp, value);
        }

        public string MindestLaenge
        {
            get => _mindestLaenge;
            set => Set(() => MindestLaenge, ref _mindestLaenge, value);
        }
    }
}
