/*
 * Edits a multi-line text field's default text, width, height, maximum length, clear-default flag
 * and character-counter options. ModelToForm and FormToModel copy these values between
 * MultiLineData and bindable properties. MultiLineWidthVisibilityConverter shows or hides an
 * element depending on the project's current form type.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Data;

using FormMakerLogic;
using FormMakerLogic.Model;

namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs {
    public class MultiLineTextFieldDialogViewModel : AFormFieldDialogViewModel {
        private string _vorgabewert = "";
        private string _maxLaenge = "";
        private bool _vorgabeloeschen;
        private bool _zeichenAnzeige;
        private string _zeichenAnzeigeText = "";
        /// <summary>
        /// Height and width are text values, "5" and "40", until ModelToForm loads the model.
        /// </summary>
        private string _hoehe = "5";
        private string _breite = "40";

        public MultiLineData MultiLineFormField => (MultiLineData) FormField;

        public int FormType { get; }

        public MultiLineTextFieldDialogViewModel() {
            // Read once when the view model is created.
            FormType = ProjectLogic.Instance.Model.ComboFormType;
        }

        public override void FormToModel() {
            // The base call first handles the shared field settings. Each assignment below casts
            // FormField anew, which reaches the same object MultiLineFormField returns.
            base.FormToModel();
            ((MultiLineData) FormField).Vorgabewert = Vorgabewert;
            ((MultiLineData) FormField).Breite = Breite;
            ((MultiLineData) FormField).Hoehe = Hoehe;
            ((MultiLineData) FormField).Vorgabeloeschen = Vorgabeloeschen;
            ((MultiLineData) FormField).MaxLaenge = MaxLaenge;
            ((MultiLineData) FormField).ZeichenAnzeige = ZeichenAnzeige;
            ((MultiLineData) FormField).ZeichenAnzeigeText = ZeichenAnzeigeText;
        }

        public override void ModelToForm() {
            base.ModelToForm();

            Vorgabewert = MultiLineFormField.Vorgabewert;
            Breite = MultiLineFormField.Breite;
            Hoehe = MultiLineFormField.Hoehe;
            Vorgabeloeschen = MultiLineFormField.Vorgabeloeschen;
            MaxLaenge = MultiLineFormField.MaxLaenge;
            ZeichenAnzeige = MultiLineFormField.ZeichenAnzeige;
            ZeichenAnzeigeText = MultiLineFormField.ZeichenAnzeigeText;
        }


        public string Vorgabewert {
            get => _vorgabewert;
            set => Set(() => Vorgabewert, ref _vorgabewert, value);
        }

        /// <summary>
        /// Maximum length is stored as text and passed through unparsed, so an empty string goes to
        /// the model as is.
        /// </summary>
        public string MaxLaenge {
            get => _maxLaenge;
            set => Set(() => MaxLaenge, ref _maxLaenge, value);
        }

        public bool Vorgabeloeschen {
            get => _vorgabeloeschen;
            set => Set(() => Vorgabeloeschen, ref _vorgabeloeschen, value);
        }

        public string Hoehe {
            get => _hoehe;
            set => Set(() => Hoehe, ref _hoehe, value);
        }

        public string Breite {
            get => _breite;
            set => Set(() => Breite, ref _breite, value);
        }

        public bool ZeichenAnzeige {
            get => _zeichenAnzeige;
            set => Set(() => ZeichenAnzeige, ref _zeichenAnzeige, value);
        }

        public string ZeichenAnzeigeText {
            get => _zeichenAnzeigeText;
            set => Set(() => ZeichenAnzeigeText, ref _zeichenAnzeigeText, value);
        }
    }

    /// <summary>
    /// Ignores the bound value and its parameter; the result depends only on
    /// ProjectLogic.Instance.Model.ComboFormType at the moment the binding evaluates.
    /// </summary>
    public class MultiLineWidthVisibilityConverter : IValueConverter {
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture) {
            // Standard forms get Visible; any other type gets Hidden, which keeps the element's
            // layout space, unlike Collapsed.
            if(ProjectLogic.Instance.Model.ComboFormType == Consts.STANDARD_FORM) {
                return Visibility.Visible;
            }
            return Visibility.Hidden;
        }

            public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture) {
            // Binding.DoNothing tells WPF to leave the source value unchanged, so a two-way
            // binding never writes back.
            return System.Windows.Data.Binding.DoNothing;
        }
    }
}
