/*
 * Holds the editing state of one time field dialog: ModelToForm copies the field's own settings
 * from TimeFormField and the time-field design from the project's DataModel into bindable
 * properties, and FormToModel writes both groups back the same way. Changing Start, End, Interval,
 * AmPm or AdditionalString rebuilds DemoTimes through TimeFieldLogic, so the preview list follows
 * the inputs while the dialog is open. In each direction the base class handles its part first,
 * then this class handles the field values, then the design values.
 */
using System;
using System.Collections.ObjectModel;
using FormMakerLogic;
using FormMakerLogic.Fields;
using FormMakerLogic.Model;

namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs
{
    /// <summary>
    /// Dialog state for a time field. The times and the field settings belong to the field; the
    /// design (colours, border, 12/24-hour format, additional text) is stored on the shared
    /// DataModel and applies to every time field of the project.
    /// </summary>
    public class TimeFieldDialogViewModel : AFormFieldDialogViewModel
    {
        private string _vorgabewert;
        private bool _vorgabeloeschen;
        private bool _readOnly;
        private string _groesse;
        private DateTime _start;
        private DateTime _end;
        private int _interval;
        private string _backgroundColor;
        private string _borderColor;
        private int _borderSize;
        private string _fontColor;
        private string _fontHoverColor;
        private string _selectionColor;
        private bool _amPm;
        private string _additionalString;

        /// <summary>
        /// The times the field would offer with the current start, end, interval and format.
        /// </summary>
        public ObservableCollection<string> DemoTimes { get; } = new ObservableCollection<string>();

        /// <summary>
        /// A cast, not a check: it holds only while FormField is a TimeFieldData, and an
        /// InvalidCastException follows otherwise.
        /// </summary>
        public TimeFieldData TimeFormField => (TimeFieldData)FormField;

        public override void ModelToForm()
        {
            base.ModelToForm();
            Vorgabewert = TimeFormField.Vorgabewert;
            Vorgabeloeschen = TimeFormField.Vorgabeloeschen;
            ReadOnly = TimeFormField.ReadOnly;
            Groesse = TimeFormField.Groesse;
            // Start, End and Interval each rebuild DemoTimes as they are set, so the list passes
            // through states that mix loaded and earlier values; while Interval still holds its
            // initial 0, setting Start and End leaves the list empty, and only the Interval
            // assignment produces entries.
            Start = TimeFormField.Start;
            End = TimeFormField.End;
            Interval = TimeFormField.Interval;

            // The design values come from ProjectLogic.Instance.Model, not from the field, so
            // every time field dialog opens with the same design.
            DataModel designModel = ProjectLogic.Instance.Model;
            BackgroundColor = designModel.TimeFieldDesign_BackgroundColor;
            BorderColor = designModel.TimeFieldDesign_BorderColor;
            BorderSize = designModel.TimeFieldDesign_BorderSize;
            FontColor = designModel.TimeFieldDesign_FontColor;
            FontHoverColor = designModel.TimeFieldDesign_FontHoverColor;
            SelectionColor = designModel.TimeFieldDesign_SelectionColor;
            // AmPm and AdditionalString are set after the times, so the rebuilds they trigger come
            // last and use all loaded values.
            AmPm = designModel.TimeFieldDesign_AMPM;
            AdditionalString = designModel.TimeFieldDesign_AdditionalString;
        }

        public override void FormToModel()
        {
            base.FormToModel();
            TimeFormField.Vorgabewert = Vorgabewert;
            TimeFormField.Vorgabeloeschen = Vorgabeloeschen;
            TimeFormField.ReadOnly = ReadOnly;
            TimeFormField.Groesse = Groesse;
            TimeFormField.Start = Start;
            TimeFormField.End = End;
            TimeFormField.Interval = Interval;

            // The design is written to the project model, so whichever time field dialog saves
            // last decides the design for the whole project.
            DataModel designModel = ProjectLogic.Instance.Model;
            designModel.TimeFieldDesign_BackgroundColor = BackgroundColor;
            designModel.TimeFieldDesign_BorderColor = BorderColor;
            designModel.TimeFieldDesign_BorderSize = BorderSize;
            designModel.TimeFieldDesign_FontColor = FontColor;
            designModel.TimeFieldDesign_FontHoverColor = FontHoverColor;
            designModel.TimeFieldDesign_SelectionColor = SelectionColor;
            designModel.TimeFieldDesign_AMPM = AmPm;
            designModel.TimeFieldDesign_AdditionalString = AdditionalString;
        }

        /// <summary>
        /// Rebuilds the demo list on each change of the times or the format; only a positive interval gives a list, since the time logic
        /// needs one to end.
        /// </summary>
        private void UpdateDemoTimes()
        {
            // Clearing first means a zero or negative Interval leaves an empty list instead of the
            // previous entries.
            DemoTimes.Clear();
            if (Interval <= 0)
            {
                return;
            }
            // A new TimeFieldLogic is built from the current property values on every call, and
            // each Add raises CollectionChanged for bound views.
            foreach (string time in new TimeFieldLogic(Start, End, Interval, AmPm, AdditionalString).GenerateTimeList())
            {
                DemoTimes.Add(time);
            }
        }

        public string Vorgabewert
        {
            get => _vorgabewert;
            // Plain properties only pass through Set; just the five that feed the demo list add a
            // rebuild after it.
            set => Set(() => Vorgabewert, ref _vorgabewert, value);
        }

        public bool Vorgabeloeschen
        {
            get => _vorgabeloeschen;
            set => Set(() => Vorgabeloeschen, ref _vorgabeloeschen, value);
        }

        public bool ReadOnly
        {
            get => _readOnly;
            set => Set(() => ReadOnly, ref _readOnly, value);
        }

        public string Groesse
        {
            get => _groesse;
            set => Set(() => Groesse, ref _groesse, value);
        }

        public DateTime Start
        {
            get => _start;
            set
            {
                // The rebuild runs after Set, so UpdateDemoTimes reads the new Start; it runs on
                // every assignment, even when the value is unchanged.
                Set(() => Start, ref _start, value);
                UpdateDemoTimes();
            }
        }

        public DateTime End
        {
            get => _end;
            set
            {
                Set(() => End, ref _end, value);
                UpdateDemoTimes();
            }
        }

        public int Interval
        {
            get => _interval;
            set
            {
                Set(() => Interval, ref _interval, value);
                UpdateDemoTimes();
            }
        }

        public string BackgroundColor
        {
            get => _backgroundColor;
            set => Set(() => BackgroundColor, ref _backgroundColor, value);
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

        public string FontColor
        {
            get => _fontColor;
            set => Set(() => FontColor, ref _fontColor, value);
        }

        public string FontHoverColor
        {
            get => _fontHoverColor;
            set => Set(() => FontHoverColor, ref _fontHoverColor, value);
        }

        public string SelectionColor
        {
            get => _selectionColor;
            set => Set(() => SelectionColor, ref _selectionColor, value);
        }

        public bool AmPm
        {
            get => _amPm;
            set
            {
                // The 12/24-hour choice is part of the preview, so toggling AmPm rebuilds the list
                // in the other format.
                Set(() => AmPm, ref _amPm, value);
                UpdateDemoTimes();
            }
        }

        public string AdditionalString
        {
            get => _additionalString;
            set
            {
                // AdditionalString is passed into TimeFieldLogic, so each assignment rebuilds the
                // whole list.
                Set(() => AdditionalString, ref _additionalString, value);
                UpdateDemoTimes();
            }
        }
    }
}
