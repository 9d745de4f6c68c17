using System;

namespace CalroTro.DateAndTime
{
    public class DateHelper
    {
        /// <summary>
        /// The same day with the given time of day.
        /// </summary>
        public static DateTime ChangeTime(DateTime dateTime, int hours, int minutes, int seconds, int milliseconds)
        {
            return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, hours, minutes, seconds, milliseconds, dateTime.Kind);
        }
    }
}
