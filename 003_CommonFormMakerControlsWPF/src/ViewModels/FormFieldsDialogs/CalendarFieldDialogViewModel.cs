/*
 * View model for the calendar field dialog, which adds date range, default value, weekday and
 * exception-date settings and the calendar's look to the common field dialog. ModelToForm and
 * FormToModel each run the base mapping first and then copy the calendar settings to and from the
 * CalendarData behind FormField. The design values (font, colors, border, date format, language
 * and disabled-day colors) are not stored on the field. They live on the project's shared
 * DataModel from ProjectLogic.Instance, so confirming any calendar dialog changes them for the
 * whole project.
 */
using FormMakerLogic;
using FormMakerLogic.Fields;
using FormMakerLogic.Model;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs
{
    public class CalendarFieldDialogViewModel : AFormFieldDialogViewModel
    {
        /// <summary>
        /// String backing fields start as empty strings so bindings show empty text rather than
        /// null before ModelToForm fills them.
        /// </summary>
        private string _vorgabewert = "";

        private string _groesse = "";

        private string _maxLaenge = "";

        private string _mouseOverHintAvailable = "";

        private string mouseOverHintUnavailable = "";

        private bool _vorgabeloeschen;

        /// <summary>
        /// The defaults give a five-year span from the current year: a current year Y yields
        /// StartYear Y and EndYear Y + 4, until ModelToForm replaces both with the stored values.
        /// </summary>
        private int _startYear = DateTime.Now.Year;
        private int _endYear = DateTime.Now.Year + 4;

        /// <summary>
        /// Design fields start empty and are filled from the project model on ModelToForm, not from
        /// the field.
        /// </summary>
        private string _calendarDesignFont = "";

        private string _calendarDesignFontSize = "";

        private string _calendarDesignTextColor = "";

        private string _calendarDesignBgColorDay = "";

        private string _calendarDesignBgColorHeader = "";

        private string _calendarDesignTextColorHeader = "";

        private string _calendarDesignBgColorCal = "";

        private string _calendarDesignBorderSize = "";

        private string _calendarDesignBorderType = "";

        private string _calendarDesignBorderColor = "";

        private int _calendarDesignDateFormat;

        private string _calendarDesignLanguage = "";

        private bool _relativeDateToday;

        /// <summary>
        /// This integer is copied to and from the model as it is, with no range check in this
        /// class.
        /// </summary>
        private int _relativeDateDays;

        /// <summary>
        /// Seven weekday flags, each mapped one to one to the CalendarData property of the same
        /// name.
        /// </summary>
        private bool _checkWeekMo;

        private bool _checkWeekTue;

        private bool _checkWeekWed;

        private bool _checkWeekThu;

        private bool _checkWeekFri;

        private bool _checkWeekSat;

        private bool _checkWeekSu;

        private string _calenderDesignDisabledDayBackgroundColor = "";

        private string _calenderDesignDisabledDayColor = "";

        /// <summary>
        /// The constructor fills this once with four codes, and the collection is never reloaded.
        /// </summary>
        public ObservableCollection<string> CalendarLanguages
        {
            get;
            set;
        } = new ObservableCollection<string>();

        /// <summary>
        /// Starts as an empty collection so the exception-date list can bind before a field is
        /// loaded.
        /// </summary>
        private ObservableCollection<CalendarExceptionDate> _calendarExceptionDates = new ObservableCollection<CalendarExceptionDate>();

        /// <summary>
        /// The base constructor runs first and creates the OK and Cancel commands; this one only
        /// fills the language list.
        /// </summary>
        public CalendarFieldDialogViewModel()
        {
            // list of all languages supported by calendar
            CalendarLanguages.Add("en");
            CalendarLanguages.Add("de");
            CalendarLanguages.Add("fr");
            CalendarLanguages.Add("it");
        }

        /// <summary>
        /// Typed view of FormField; the cast throws InvalidCastException when FormField holds
        /// another field type, so this view model only works with CalendarData fields.
        /// </summary>
        public CalendarData CalFormField => (CalendarData)this.FormField;

        public override void ModelToForm()
        {
            // The base call loads the common field settings first, so the calendar values are
            // added on top of an already filled form.
            base.ModelToForm();
            this.Groesse = this.CalFormField.Groesse;
            this.MaxLaenge = this.CalFormField.MaxLaenge;
            this.MouseOverHintAvailable = this.CalFormField.MouseOverHintAvailable;
            this.MouseOverHintUnavailable = this.CalFormField.MouseOverHintUnavailable;
            this.Vorgabewert = this.CalFormField.Vorgabewert;
            this.Vorgabeloeschen = this.CalFormField.Vorgabeloeschen;
            this.StartYear = this.CalFormField.StartYear;
            this.EndYear = this.CalFormField.EndYear;
            this.RelativeDateToday = this.CalFormField.RelativeDateToday;
            this.RelativeDateDays = this.CalFormField.RelativeDateDays;

            this.CheckWeekMo = this.CalFormField.CheckWeekMo;
            this.CheckWeekTue = this.CalFormField.CheckWeekTue;
            this.CheckWeekWed = this.CalFormField.CheckWeekWed;
            this.CheckWeekThu = this.CalFormField.CheckWeekThu;
            this.CheckWeekFri = this.CalFormField.CheckWeekFri;
            this.CheckWeekSat = this.CalFormField.CheckWeekSat;
            this.CheckWeekSu = this.CalFormField.CheckWeekSu;

            // A new collection is built from the model's list, so adding or removing dates in the
            // dialog leaves the model's list alone until FormToModel runs.
            this.CalendarExceptionDates = new ObservableCollection<CalendarExceptionDate>(this.CalFormField.CalendarExceptionDates);

            // Design settings come from the project model and not from the field, so every
            // calendar dialog shows the same values.
            DataModel dataModel = ProjectLogic.Instance.Model;
            this.CalendarDesignFont = dataModel.CalendarDesign_cboFont;
            this.CalendarDesignFontSize = dataModel.CalendarDesign_edtFontSize;
            this.CalendarDesignTextColor = dataModel.CalendarDesign_edtTextColor;
            this.CalendarDesignBgColorDay = dataModel.CalendarDesign_edtBGColorDay;
            this.CalendarDesignBgColorHeader = dataModel.CalendarDesign_edtBGColorHeader;
            this.CalendarDesignTextColorHeader = dataModel.CalendarDesign_edtTextColorHeader;
            this.CalendarDesignBgColorCal = dataModel.CalendarDesign_edtBGColorCal;
            this.CalendarDesignBorderSize = dataModel.CalendarDesign_edtBorderSize;
            this.CalendarDesignBorderType = dataModel.CalendarDesign_edtBorderType;
            this.CalendarDesignBorderColor = dataModel.CalendarDesign_edtBorderColor;
            this.CalendarDesignDateFormat = dataModel.CalendarDesign_cboDateFormat;
            this.CalendarDesignLanguage = dataModel.CalendarLanguage;
            this.CalenderDesignDisabledDayBackgroundColor = dataModel.CalenderDesignDisabledDayBackgroundColor;
            this.CalenderDesignDisabledDayColor = dataModel.CalenderDesignDisabledDayColor;

            // An empty language falls back to the application language, so a project with no
            // calendar language shows AppSettings.Lang; a null value is not replaced, because null
            // is not equal to string.Empty.
            if (this.CalendarDesignLanguage == string.Empty)
            {
                this.CalendarDesignLanguage = AppSettings.Lang;
            }
        }

        /// <summary>
        /// Runs from the inherited OK command after validation succeeds, so CalFormField must still
        /// be a CalendarData at that point.
        /// </summary>
        public override void FormToModel()
        {
            // Common settings are written first, then the calendar settings, and finally the
            // shared design values.
            base.FormToModel();
            this.CalFormField.Groesse = this.Groesse;
            this.CalFormField.MaxLaenge = this.MaxLaenge;
            this.CalFormField.MouseOverHintAvailable = this.MouseOverHintAvailable;
            this.CalFormField.MouseOverHintUnavailable = this.MouseOverHintUnavailable;
            this.CalFormField.Vorgabewert = this.Vorgabewert;
            this.CalFormField.Vorgabeloeschen = this.Vorgabeloeschen;
            this.CalFormField.StartYear = this.StartYear;
            this.CalFormField.EndYear = this.EndYear;
            this.CalFormField.RelativeDateToday = this.RelativeDateToday;
            this.CalFormField.RelativeDateDays = this.RelativeDateDays;

            this.CalFormField.CheckWeekMo = this.CheckWeekMo;
            this.CalFormField.CheckWeekTue = this.CheckWeekTue;
            this.CalFormField.CheckWeekWed = this.CheckWeekWed;
            this.CalFormField.CheckWeekThu = this.CheckWeekThu;
            this.CalFormField.CheckWeekFri = this.CheckWeekFri;
            this.CalFormField.CheckWeekSat = this.CheckWeekSat;
            this.CalFormField.CheckWeekSu = this.CheckWeekSu;
            // ToList hands the model a new list, so later changes to the dialog's collection do
            // not reach it.
            this.CalFormField.CalendarExceptionDates = this.CalendarExceptionDates.ToList();

            // Writing the design values here stores them for the whole project rather than per
            // field, so the last confirmed calendar dialog wins.
            DataModel dataModel = ProjectLogic.Instance.Model;
            dataModel.CalendarDesign_cboFont = this.CalendarDesignFont;
            dataModel.CalendarDesign_edtFontSize = this.CalendarDesignFontSize;
            dataModel.CalendarDesign_edtTextColor = this.CalendarDesignTextColor;
            dataModel.CalendarDesign_edtBGColorDay = this.CalendarDesignBgColorDay;
            dataModel.CalendarDesign_edtBGColorHeader = this.CalendarDesignBgColorHeader;
            dataModel.CalendarDesign_edtTextColorHeader = this.CalendarDesignTextColorHeader;
            dataModel.CalendarDesign_edtBGColorCal = this.CalendarDesignBgColorCal;
            dataModel.CalendarDesign_edtBorderSize = this.CalendarDesignBorderSize;
            dataModel.CalendarDesign_edtBorderType = this.CalendarDesignBorderType;
            dataModel.CalendarDesign_edtBorderColor = this.CalendarDesignBorderColor;
            dataModel.CalendarDesign_cboDateFormat = this.CalendarDesignDateFormat;
            dataModel.CalendarLanguage = this.CalendarDesignLanguage;
            dataModel.CalenderDesignDisabledDayBackgroundColor = this.CalenderDesignDisabledDayBackgroundColor;
            dataModel.CalenderDesignDisabledDayColor = this.CalenderDesignDisabledDayColor;
        }

        /// <summary>
        /// Each MvvmLight Set call stores the value and raises PropertyChanged only when the value
        /// differs from the current one.
        /// </summary>
        public string Vorgabewert
        {
            get { return _vorgabewert; }
            set { Set(() => Vorgabewert, ref _vorgabewert, value); }
        }

        public string Groesse
        {
            get { return _groesse; }
            set { Set(() => Groesse, ref _groesse, value); }
        }

        public string MaxLaenge
        {
            get { return _maxLaenge; }
            set { Set(() => MaxLaenge, ref _maxLaenge, value); }
        }

        public string MouseOverHintAvailable
        {
            get { return _mouseOverHintAvailable; }
            set { Set(() => MouseOverHintAvailable, ref _mouseOverHintAvailable, value); }
        }

        public string MouseOverHintUnavailable
        {
            get { return mouseOverHintUnavailable; }
            set { Set(() => MouseOverHintUnavailable, ref mouseOverHintUnavailable, value); }
        }

        public bool Vorgabeloeschen
        {
            get { return _vorgabeloeschen; }
            set { Set(() => Vorgabeloeschen, ref _vorgabeloeschen, value); }
        }

        /// <summary>
        /// No order between StartYear and EndYear is enforced here; both are copied to the model as
        /// entered.
        /// </summary>
        public int StartYear
        {
            get { return _startYear; }
            set { Set(() => StartYear, ref _startYear, value); }
        }

        public int EndYear
        {
            get { return _endYear; }
            set { Set(() => EndYear, ref _endYear, value); }
        }

        /// <summary>
        /// The properties from here through CalendarDesignLanguage hold the shared design values,
        /// which are loaded from and saved to the project DataModel rather than the field.
        /// </summary>
        public string CalendarDesignFont
        {
            get { return _calendarDesignFont; }
            set { Set(() => CalendarDesignFont, ref _calendarDesignFont, value); }
        }

        public string CalendarDesignFontSize
        {
            get { return _calendarDesignFontSize; }
            set { Set(() => CalendarDesignFontSize, ref _calendarDesignFontSize, value); }
        }

        public string CalendarDesignTextColor
        {
            get { return _calendarDesignTextColor; }
            set { Set(() => CalendarDesignTextColor, ref _calendarDesignTextColor, value); }
        }

        public string CalendarDesignBgColorDay
        {
            get { return _calendarDesignBgColorDay; }
            set { Set(() => CalendarDesignBgColorDay, ref _calendarDesignBgColorDay, value); }
        }

        public string CalendarDesignBgColorHeader
        {
            get { return _calendarDesignBgColorHeader; }
            set { Set(() => CalendarDesignBgColorHeader, ref _calendarDesignBgColorHeader, value); }
        }

        public string CalendarDesignTextColorHeader
        {
            get { return _calendarDesignTextColorHeader; }
            set { Set(() => CalendarDesignTextColorHeader, ref _calendarDesignTextColorHeader, value); }
        }

        public string CalendarDesignBgColorCal
        {
            get { return _calendarDesignBgColorCal; }
            set { Set(() => CalendarDesignBgColorCal, ref _calendarDesignBgColorCal, value); }
        }

        public string CalendarDesignBorderSize
        {
            get { return _calendarDesignBorderSize; }
            set { Set(() => CalendarDesignBorderSize, ref _calendarDesignBorderSize, value); }
        }

        public string CalendarDesignBorderType
        {
            get { return _calendarDesignBorderType; }
            set { Set(() => CalendarDesignBorderType, ref _calendarDesignBorderType, value); }
        }

        public string CalendarDesignBorderColor
        {
            get { return _calendarDesignBorderColor; }
            set { Set(() => CalendarDesignBorderColor, ref _calendarDesignBorderColor, value); }
        }

        /// <summary>
        /// This integer is copied as it is to and from the model's CalendarDesign_cboDateFormat.
        /// </summary>
        public int CalendarDesignDateFormat
        {
            get { return _calendarDesignDateFormat; }
            set { Set(() => CalendarDesignDateFormat, ref _calendarDesignDateFormat, value); }
        }

        /// <summary>
        /// This value is saved back to the model's CalendarLanguage, so a fallback taken from
        /// AppSettings.Lang is written into the project when the dialog is confirmed.
        /// </summary>
        public string CalendarDesignLanguage
        {
            get { return _calendarDesignLanguage; }
            set { Set(() => CalendarDesignLanguage, ref _calendarDesignLanguage, value); }
        }

        /// <summary>
        /// These are stored on the field itself, unlike the design settings.
        /// </summary>
        public bool RelativeDateToday
        {
            get { return _relativeDateToday; }
            set { Set(() => RelativeDateToday, ref _relativeDateToday, value); }
        }

        public int RelativeDateDays
        {
            get { return _relativeDateDays; }
            set { Set(() => RelativeDateDays, ref _relativeDateDays, value); }
        }

        /// <summary>
        /// The weekday flags default to false, so a new view model has no day checked until
        /// ModelToForm loads the field.
        /// </summary>
        public bool CheckWeekMo
        {
            get { return _checkWeekMo; }
            set { Set(() => CheckWeekMo, ref _checkWeekMo, value); }
        }

        public bool CheckWeekTue
        {
            get { return _checkWeekTue; }
            set { Set(() => CheckWeekTue, ref _checkWeekTue, value); }
        }

        public bool CheckWeekWed
        {
            get { return _checkWeekWed; }
            set { Set(() => CheckWeekWed, ref _checkWeekWed, value); }
        }

        public bool CheckWeekThu
        {
            get { return _checkWeekThu; }
            set { Set(() => CheckWeekThu, ref _checkWeekThu, value); }
        }

        public bool CheckWeekFri
        {
            get { return _checkWeekFri; }
            set { Set(() => CheckWeekFri, ref _checkWeekFri, value); }
        }

        public bool CheckWeekSat
        {
            get { return _checkWeekSat; }
            set { Set(() => CheckWeekSat, ref _checkWeekSat, value); }
        }

        public bool CheckWeekSu
        {
            get { return _checkWeekSu; }
            set { Set(() => CheckWeekSu, ref _checkWeekSu, value); }
        }

        /// <summary>
        /// The two disabled-day colors also belong to the shared design values on DataModel, even
        /// though they are declared after the per-field properties.
        /// </summary>
        public string CalenderDesignDisabledDayBackgroundColor
        {
            get { return _calenderDesignDisabledDayBackgroundColor; }
            set { Set(() => CalenderDesignDisabledDayBackgroundColor, ref _calenderDesignDisabledDayBackgroundColor, value); }
        }

        public string CalenderDesignDisabledDayColor
        {
            get { return _calenderDesignDisabledDayColor; }
            set { Set(() => CalenderDesignDisabledDayColor, ref _calenderDesignDisabledDayColor, value); }
        }

        /// <summary>
        /// Replacing the collection raises PropertyChanged, which lets bound list controls pick up
        /// the new instance that ModelToForm assigns.
        /// </summary>
        public ObservableCollection<CalendarExceptionDate> CalendarExceptionDates
        {
            get { return _calendarExceptionDates; }
            set { Set(() => CalendarExceptionDates, ref _calendarExceptionDates, value); }
        }
    }
}
