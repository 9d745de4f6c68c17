/*
 * Edits a dropdown field's default value, entries text, size and multiple-selection flag.
 * ModelToForm copies them from DropDownData and FormToModel copies them back, each after the base
 * class handles the shared field settings.
 */
using FormMakerLogic.Model;

namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs {
    public class DropdownListDialogViewModel : AFormFieldDialogViewModel {
        private string vorgabewert = "";
        /// <summary>
        /// Size is held as text and starts at "1" until ModelToForm loads the model's value.
        /// </summary>
        private string groesse = "1";
        private string felder = "";
        private bool? multiple = false;

        public DropDownData DropDownField => (DropDownData) FormField;

        public DropdownListDialogViewModel() {
        }

        public override void ModelToForm() {
            base.ModelToForm();

            Vorgabewert = DropDownField.Vorgabewert;
            Felder = DropDownField.Felder;
            Groesse = DropDownField.Groesse;
            Multiple = DropDownField.Multiple;
        }

        public override void FormToModel() {
            base.FormToModel();

            DropDownField.Vorgabewert = Vorgabewert;
            DropDownField.Felder = Felder;
            DropDownField.Groesse = Groesse;
            // Multiple is a bool? while the model stores a plain bool, so GetValueOrDefault turns
            // null into false; true and false pass through unchanged.
            DropDownField.Multiple = Multiple.GetValueOrDefault();
        }

        public string Vorgabewert {
            get => vorgabewert;
            set => Set(() => Vorgabewert, ref vorgabewert, value);
        }

        public string Groesse {
            get => groesse;
            set => Set(() => Groesse, ref groesse, value);
        }

        public string Felder {
            get => felder;
            set => Set(() => Felder, ref felder, value);
        }

        public bool? Multiple {
            get => multiple;
            set => Set(() => Multiple, ref multiple, value);
        }
    }
}
