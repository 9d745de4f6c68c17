/*
 * Holds editable copies of a password field's settings (Vorgabewert, Groesse, MaxLaenge,
 * Vorgabeloeschen) as bindable properties. ModelToForm loads them from the model after the base
 * class loads its own values, and FormToModel writes them back after the base class does the same.
 * PasswordFormField casts FormField, so FormField must be a PasswordData or every load and save
 * fails with an InvalidCastException.
 */
using FormMakerLogic.Model;

namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs
{
    /// <summary>
    /// Dialog shows the Properties for password fields
    /// </summary>
    public class PasswordFieldDialogViewModel : AFormFieldDialogViewModel
    {
        /// <summary>
        /// Backing fields for the bound properties; MvvmLight's Set raises a change notification
        /// only when the new value differs.
        /// </summary>
        private string _vorgabewert;
        private string _groesse;
        private string _maxLaenge;
        private bool _vorgabeloeschen;

        /// <summary>
        /// The final modified <see cref="FormField"/>
        /// </summary>
        public PasswordData PasswordFormField => (PasswordData)FormField;

        public string Vorgabewert
        {
            get => _vorgabewert;
            set => Set(() => Vorgabewert, ref _vorgabewert, value);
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

        public bool Vorgabeloeschen
        {
            get => _vorgabeloeschen;
            set => Set(() => Vorgabeloeschen, ref _vorgabeloeschen, value);
        }

        /// <summary>
        /// Base values are saved first, then the four password settings are copied onto the same
        /// model object.
        /// </summary>
        public override void FormToModel()
        {
            base.FormToModel();
            PasswordFormField.Vorgabewert = Vorgabewert;
            PasswordFormField.Groesse = Groesse;
            PasswordFormField.Vorgabeloeschen = Vorgabeloeschen;
            PasswordFormField.MaxLaenge = MaxLaenge;
        }

        /// <summary>
        /// Base values are loaded first; each assignment goes through a property setter, so the
        /// view is notified of every changed value.
        /// </summary>
        public override void ModelToForm()
        {
            base.ModelToForm();
            Vorgabewert = PasswordFormField.Vorgabewert;
            Groesse = PasswordFormField.Groesse;
            Vorgabeloeschen = PasswordFormField.Vorgabeloeschen;
            MaxLaenge = PasswordFormField.MaxLaenge;
        }
    }
}
