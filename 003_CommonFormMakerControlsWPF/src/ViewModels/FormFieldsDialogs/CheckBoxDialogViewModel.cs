/*
 * Lets a dialog edit one checkbox field: ModelToForm copies the CheckboxData values into bindable
 * properties, the bound controls change those properties, and FormToModel writes all five back
 * onto the same field object. Each override runs the base version first, so the shared field
 * settings move together with the checkbox-specific ones.
 */
using FormMakerLogic.Model;

namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs {
    public class CheckBoxDialogViewModel : AFormFieldDialogViewModel {
        private string _vorgabewert = string.Empty;
        private bool _link;
        /// <summary>
        /// The URL starts as a scheme prefix and new-window starts on, but both show only until
        /// ModelToForm replaces them with the model's values.
        /// </summary>
        private string _linkUrl = "https://";
        private bool _linkNewWindow = true;

        private bool _checked;

        /// <summary>
        /// Casts on every read, so a FormField that is not CheckboxData throws InvalidCastException
        /// here.
        /// </summary>
        public CheckboxData CheckBoxFormField => (CheckboxData) FormField;

        public CheckBoxDialogViewModel() {
        }

        public override void FormToModel() {
            base.FormToModel();

            CheckBoxFormField.Vorgabewert = Vorgabewert;
            CheckBoxFormField.Link = Link;
            CheckBoxFormField.LinkNewWindow = LinkNewWindow;
            CheckBoxFormField.LinkUrl = LinkUrl;
            CheckBoxFormField.Checked = Checked;
        }

        public override void ModelToForm() {
            base.ModelToForm();

            Vorgabewert = CheckBoxFormField.Vorgabewert;
            Link = CheckBoxFormField.Link;
            LinkNewWindow = CheckBoxFormField.LinkNewWindow;
            LinkUrl = CheckBoxFormField.LinkUrl;
            Checked = CheckBoxFormField.Checked;
        }

        public string Vorgabewert {
            get => _vorgabewert;
            set => Set(() => Vorgabewert, ref _vorgabewert, value);
        }

        public bool Link {
            get => _link;
            set => Set(() => Link, ref _link, value);
        }

        public string LinkUrl {
            get => _linkUrl;
            set => Set(() => LinkUrl, ref _linkUrl, value);
        }

        public bool LinkNewWindow {
            get => _linkNewWindow;
            set => Set(() => LinkNewWindow, ref _linkNewWindow, value);
        }

        public bool Checked {
            get => _checked;
            set => Set(() => Checked, ref _checked, value);
        }
    }
}
