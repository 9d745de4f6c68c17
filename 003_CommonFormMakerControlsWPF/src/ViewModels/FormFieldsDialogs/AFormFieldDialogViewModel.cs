/*
 * Base view model for the dialogs that edit one form field. It holds the settings common to every
 * field type, loads them from the FormField model with ModelToForm and writes them back with
 * FormToModel. The OK command checks that the name is neither blank nor already used before it
 * writes back and closes through FormFieldDialogService. Cancel closes without writing, so any
 * edits stay in the view model only. IDataErrorInfo lets bindings show the blank-name error while
 * the user types, and FormField and FormFieldDialogService must be set before the commands or the
 * mapping methods run.
 */
using FormMakerLogic;
using FormMakerLogic.Model;
using System;
using System.ComponentModel;
using System.Windows.Input;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;

namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs
{
    public abstract class AFormFieldDialogViewModel : ViewModelBase, IDataErrorInfo
    {
        private string _name;
        private string _beschriftung;
        private string _beschriftungNach;
        private bool _pflicht;
        private bool _cookie;
        private string _meldung;
        private string _guid;
        private string _pattern;

        private bool _checkboxField;
        
        public AFormFieldData FormField { get; set; }

        public bool EditMode { get; set; }
       
        public IFormFieldDialogService FormFieldDialogService { get; set; }

        public ICommand CommandOk { get; }
        public ICommand CommandCancel { get; }

        public bool DialogResult { get; set; }

        public TooltipControlViewModel TooltipControlViewModel { get; set; }

        public string Name
        {
            get { return _name; }
            // Trimming on set stores ' Email ' as 'Email' and turns a whitespace-only entry into
            // an empty string, which ValidateFieldName then reports; a null value throws here, so
            // FormField.Name must not be null when ModelToForm runs.
            set { Set(() => Name, ref _name, value.Trim()); }
        }

        public string Beschriftung
        {
            get { return _beschriftung; }
            set { Set(() => Beschriftung, ref _beschriftung, value); }
        }

        public string BeschriftungNach
        {
            get { return _beschriftungNach; }
            set { Set(() => BeschriftungNach, ref _beschriftungNach, value); }
        }

        public bool Pflicht
        {
            get { return _pflicht; }
            set { Set(() => Pflicht, ref _pflicht, value); }
        }

        public bool Cookie
        {
            get { return _cookie; }
            set { Set(() => Cookie, ref _cookie, value); }
        }

        public string Meldung
        {
            get { return _meldung; }
            set { Set(() => Meldung, ref _meldung, value); }
        }

        public string Guid
        {
            get { return _guid; }
            set { Set(() => Guid, ref _guid, value); }
        }

        public string Pattern
        {
            get { return _pattern; }
            set { Set(() => Pattern, ref _pattern, value); }
        }

        public bool CheckboxField
        {
            get { return _checkboxField; }
            set { Set(() => CheckboxField, ref _checkboxField, value); }
        }

        public string TooltipText
        {
            get { return _tooltipText; }
            set { Set(() => TooltipText, ref _tooltipText, value); }
        }

        private string _tooltipText = "";
        
        protected AFormFieldDialogViewModel()
        {
            CommandOk = new RelayCommand(() =>
            {
                string errorString = ValidateField();
                // An empty string from ValidateField is the only success signal; DialogResult is
                // set and the model is written before Close, so whoever reads the result after
                // closing sees the saved field.
                if (errorString == "")
                {
                    DialogResult = true;
                    FormToModel();
                    FormFieldDialogService.Close();
                }
                else
                {
                    FormFieldDialogService.ShowErrorMessage(errorString);
                }

            });

            // Cancel leaves DialogResult untouched and never calls FormToModel, so the FormField
            // keeps its old values.
            CommandCancel = new RelayCommand(() => { FormFieldDialogService.Close(); });
        }  

        /// <summary>
        /// Automatically set name if name is empty but
        /// description is set.
        /// </summary>
        public void PerformAutoName()
        {
            // Testing the backing field means a name the user has already entered is never
            // overwritten; the derived name still goes through the Name setter and is trimmed.
            if (string.IsNullOrWhiteSpace(_name))
            {
                Name = ModelHelper.CleanNameField(_beschriftung);
            }
        }

        /// <summary>
        /// Set the the form input values in the FormFieldData element.
        /// </summary>
        public virtual void FormToModel()
        {
            FormField.Name = Name;
            FormField.BeschriftungNach = BeschriftungNach;
            FormField.Beschriftung = Beschriftung;
            FormField.CheckboxField = CheckboxField;
            FormField.Cookie = Cookie;
            FormField.Meldung = Meldung;
            FormField.Pattern = Pattern;
            FormField.Pflicht = Pflicht;
            FormField.Guid = Guid;
            FormField.TooltipText = TooltipText;
            // tooltip viewmodel is optional (only radio fields)
            this.TooltipControlViewModel?.FormToModel();
        }

        public virtual void ModelToForm()
        {
            // Assigning through the properties raises change notifications so bound controls
            // refresh; subclasses call this first and then load their own fields.
            Name = FormField.Name;
            BeschriftungNach = FormField.BeschriftungNach;
            Beschriftung = FormField.Beschriftung;
            CheckboxField = FormField.CheckboxField;
            Cookie = FormField.Cookie;
            Meldung = FormField.Meldung;
            Pattern = FormField.Pattern;
            Pflicht = FormField.Pflicht;
            Guid = FormField.Guid;
            TooltipText = FormField.TooltipText;
        }

        public string this[string propertyName]
        {
            get
            {
                // WPF asks this indexer once per bound property when data-error validation is on;
                // only Name is checked, and an empty string means no error.
                if (propertyName == "Name")
                {
                    return ValidateFieldName();
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        private string ValidateFieldName()
        {
            string errorString = "";
            // Only the exact empty string counts as an error, so a name that was never set (null)
            // passes this check.
            if (Name == "")
            {
                errorString = Properties.Resources.AFormFieldDialogViewModel_ValidateUserName_Name_cannot_be_blank;
            }
            return errorString;
        }

        protected string ValidateField()
        {
            // The blank check runs first, so an empty name reports only that message and no
            // duplicate lookup is made.
            string errorString = ValidateFieldName();

            if (errorString != "")
            {
                return errorString;
            }

            // The name goes to the lookup together with EditMode and FormField; a true result
            // yields the duplicate-name message.
            if (FormMakerLogic.Validation.FormFieldExists.FieldExists(Name, EditMode, FormField))
            {
                errorString = Properties.Resources.StandardBaseDialog_FieldNameExists;
            }

            return errorString;
        }
        
        public string Error { get; }
    }

}
