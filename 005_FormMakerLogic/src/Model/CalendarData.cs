/*
 * Extends the single-line field with date-picker settings: a year range, an optional earliest date
 * relative to today, seven weekday switches, two hover hints and a list of exception dates. Save
 * lets SingleLineData write its elements first, then appends these as child elements, with the
 * exception dates inside one CalendarExceptionDates element. Load mirrors that and reads each
 * value through its property, using the same defaults the field initializers use. The setters only
 * raise PropertyChanged and do not mark the project dirty. IsWeekdayDisabled and IsExceptionDates
 * are computed from the stored values on each read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using FormMakerLogic.Fields;

namespace FormMakerLogic.Model
{
    /// <summary>
    /// Date field with a date picker: the single-line settings plus the year range, an earliest
    /// date relative to today, disabled weekdays and exception dates.
    /// </summary>
    public class CalendarData : SingleLineData
    {
        /// <summary>
        /// 'new' hides SingleLineData.TYPE. Code that reads CalendarData.TYPE gets this string, and
        /// the base constant stays as it is.
        /// </summary>
        public new const string TYPE = "TCalendarField";

        /// <summary>
        /// Evaluated when the object is built: a field created in year Y starts with the range Y to
        /// Y+4.
        /// </summary>
        private int startYear = DateTime.Now.Year;
        private int endYear = DateTime.Now.Year + 4;
        /// <summary>
        /// Kept as a switch plus a day count; no range is applied to the count here.
        /// </summary>
        private bool relativeDateToday;
        private int relativeDateDays;
        private bool checkWeekMo, checkWeekTue, checkWeekWed, checkWeekThu, checkWeekFri, checkWeekSat, checkWeekSu;
        private string mouseOverHintAvailable = "";
        private string mouseOverHintUnavailable = "";

        public CalendarData()
        {
            // Runs after the base constructor, so this is the value typ keeps.
            typ = TYPE;
        }

        public override void Save(XmlDocument doc, XmlElement n)
        {
            // Base elements come first. The names below must match the ones Load asks for, because
            // a missing name quietly falls back to the default.
            base.Save(doc, n);
            LoadSaveLogic.AddElement(doc, n, "StartYear", startYear);
            LoadSaveLogic.AddElement(doc, n, "EndYear", endYear);
            LoadSaveLogic.AddElement(doc, n, "RelativeDateToday", relativeDateToday);
            LoadSaveLogic.AddElement(doc, n, "RelativeDateDays", relativeDateDays);
            LoadSaveLogic.AddElement(doc, n, "CheckWeekMo", checkWeekMo);
            LoadSaveLogic.AddElement(doc, n, "CheckWeekTue", checkWeekTue);
            LoadSaveLogic.AddElement(doc, n, "CheckWeekWed", checkWeekWed);
            LoadSaveLogic.AddElement(doc, n, "CheckWeekThu", checkWeekThu);
            LoadSaveLogic.AddElement(doc, n, "CheckWeekFri", checkWeekFri);
            LoadSaveLogic.AddElement(doc, n, "CheckWeekSat", checkWeekSat);
            LoadSaveLogic.AddElement(doc, n, "CheckWeekSu", checkWeekSu);
            LoadSaveLogic.AddElement(doc, n, "MouseOverHintAvailable", mouseOverHintAvailable);
            LoadSaveLogic.AddElement(doc, n, "MouseOverHintUnavailable", mouseOverHintUnavailable);
            // The container element is written even when the list is empty; Load reads an empty
            // list either way.
            XmlElement dates = doc.CreateElement("CalendarExceptionDates");
            n.AppendChild(dates);
            foreach (var date in CalendarExceptionDates)
            {
                // Load looks for children named ExceptionDate, so the element GetXMLElement
                // produces must carry that name to be read back.
                dates.AppendChild(date.GetXMLElement(doc));
            }
        }

        public override void Load(XmlNode n)
        {
            // Base values are read first. The assignments below go through the setters, so bound
            // views see each loaded value.
            base.Load(n);
            StartYear = LoadSaveLogic.GetNode(n, "StartYear", DateTime.Now.Year);
            // Same default as the field initializer, but computed from the year at load time:
            // loading in year Y without these elements gives Y to Y+4.
            EndYear = LoadSaveLogic.GetNode(n, "EndYear", DateTime.Now.Year + 4);
            RelativeDateToday = LoadSaveLogic.GetNode(n, "RelativeDateToday", false);
            RelativeDateDays = LoadSaveLogic.GetNode(n, "RelativeDateDays", 0);
            CheckWeekMo = LoadSaveLogic.GetNode(n, "CheckWeekMo", false);
            CheckWeekTue = LoadSaveLogic.GetNode(n, "CheckWeekTue", false);
            CheckWeekWed = LoadSaveLogic.GetNode(n, "CheckWeekWed", false);
            CheckWeekThu = LoadSaveLogic.GetNode(n, "CheckWeekThu", false);
            CheckWeekFri = LoadSaveLogic.GetNode(n, "CheckWeekFri", false);
            CheckWeekSat = LoadSaveLogic.GetNode(n, "CheckWeekSat", false);
            CheckWeekSu = LoadSaveLogic.GetNode(n, "CheckWeekSu", false);
            MouseOverHintAvailable = LoadSaveLogic.GetNode(n, "MouseOverHintAvailable", "");
            MouseOverHintUnavailable = LoadSaveLogic.GetNode(n, "MouseOverHintUnavailable", "");
            // A new list replaces the old one instead of clearing it, so anything still holding
            // the previous list keeps the old dates; no change notification is raised for the
            // property.
            CalendarExceptionDates = new List<CalendarExceptionDate>();
            // Only ExceptionDate children of CalendarExceptionDates are read. A file without the
            // container yields an empty list.
            foreach (XmlNode item in n.SelectNodes("CalendarExceptionDates/ExceptionDate"))
            {
                var date = new CalendarExceptionDate();
                date.ReadXMLElement(item);
                CalendarExceptionDates.Add(date);
            }
        }

        /// <summary>
        /// Nothing keeps StartYear at or below EndYear; both accept any int.
        /// </summary>
        public int StartYear { get => startYear; set => Set(() => StartYear, ref startYear, value); }
        public int EndYear { get => endYear; set => Set(() => EndYear, ref endYear, value); }
        public bool RelativeDateToday { get => relativeDateToday; set => Set(() => RelativeDateToday, ref relativeDateToday, value); }
        public int RelativeDateDays { get => relativeDateDays; set => Set(() => RelativeDateDays, ref relativeDateDays, value); }
        /// <summary>
        /// The seven weekday switches feed IsWeekdayDisabled, which is computed and raises no
        /// PropertyChanged of its own when one of them changes.
        /// </summary>
        public bool CheckWeekMo { get => checkWeekMo; set => Set(() => CheckWeekMo, ref checkWeekMo, value); }
        public bool CheckWeekTue { get => checkWeekTue; set => Set(() => CheckWeekTue, ref checkWeekTue, value); }
        public bool CheckWeekWed { get => checkWeekWed; set => Set(() => CheckWeekWed, ref checkWeekWed, value); }
        public bool CheckWeekThu { get => checkWeekThu; set => Set(() => CheckWeekThu, ref checkWeekThu, value); }
        public bool CheckWeekFri { get => checkWeekFri; set => Set(() => CheckWeekFri, ref checkWeekFri, value); }
        public bool CheckWeekSat { get => checkWeekSat; set => Set(() => CheckWeekSat, ref checkWeekSat, value); }
        public bool CheckWeekSu { get => checkWeekSu; set => Set(() => CheckWeekSu, ref checkWeekSu, value); }
        public string MouseOverHintAvailable { get => mouseOverHintAvailable; set => Set(() => MouseOverHintAvailable, ref mouseOverHintAvailable, value); }
        public string MouseOverHintUnavailable { get => mouseOverHintUnavailable; set => Set(() => MouseOverHintUnavailable, ref mouseOverHintUnavailable, value); }

        /// <summary>
        /// A plain List with a public setter: adding or removing dates raises no notification, and
        /// the property can be set to null, which IsExceptionDates reads as no dates.
        /// </summary>
        public List<CalendarExceptionDate> CalendarExceptionDates { get; set; } = new List<CalendarExceptionDate>();

        /// <summary>
        /// True when at least one weekday is disabled.
        /// </summary>
        public bool IsWeekdayDisabled => checkWeekMo || checkWeekTue || checkWeekWed || checkWeekThu || checkWeekFri || checkWeekSat || checkWeekSu;

        /// <summary>
        /// True when exception dates are set.
        /// </summary>
        public bool IsExceptionDates => CalendarExceptionDates != null && CalendarExceptionDates.Any();
    }
}
