/*
 * Builds the list of selectable time strings from a start to an end time, stepping by a minute
 * interval, in 12-hour or 24-hour format with an optional suffix; ToString joins that list line by
 * line.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using CalroTro.DateAndTime;

namespace FormMakerLogic.Fields {
    public class TimeFieldLogic {
        private readonly int _interval;
        private readonly bool _amPm;
        private DateTime _start;
        private DateTime _end;
        private readonly string _additionalString;

        public TimeFieldLogic(DateTime start, DateTime end, int interval, bool amPm, string additionalString) {
            _interval = interval;
            _amPm = amPm;
            _start = start;
            _end = end;
            _additionalString = additionalString;
        }

        public TimeFieldLogic(TimeSpan start, TimeSpan end, int interval, bool amPm, string additionalString) {
            _interval = interval;
            _amPm = amPm;
            // Only the hour and minute of each TimeSpan are kept, placed on today's date.
            _start = DateHelper.ChangeTime(DateTime.Now, start.Hours, start.Minutes, 0, 0);
            _end = DateHelper.ChangeTime(DateTime.Now, end.Hours, end.Minutes, 0, 0);
            _additionalString = additionalString;
        }
        public List<string> GenerateTimeList() {
            DateTime s = _start;
            List<string> l = new List<string>();

            // An end earlier than the start means the range crosses midnight, so both are moved to
            // fixed consecutive days with the end on the later one; e.g. 22:00 to 02:00 lists
            // 22:00 through 02:00.
            if (s > _end) {
                _end = new DateTime(s.Year, 2, 10, _end.Hour, _end.Minute, _end.Second, _end.Millisecond);
                _start = new DateTime(s.Year, 2, 9, _start.Hour, _start.Minute, _start.Second, _start.Millisecond);
                s = _start;
            }

            // Equal start and end cover a full day, from the start to the same time next day
            // inclusive.
            if (_end == _start) {
                _end = _end.AddDays(1);
            }

            string format = _amPm ? "hh:mm tt" : "HH:mm";
            while (s <= _end) {
                string ts = s.ToString(format, CultureInfo.InvariantCulture);
                if (_additionalString != "") {
                    ts = $"{ts} {_additionalString}";
                }
                l.Add(ts);
                s = s.AddMinutes(_interval);
            }
            return l;
        }

        public override string ToString() {
            string s = "";
            foreach (string ts in GenerateTimeList()) {
                s = $"{s}{ts}{Environment.NewLine}";
            }

            return s;

        }
    }
}
