/*
 * Builds the localized names of all seven weekdays and twelve months for one culture and offers
 * them as read-only properties. The constructor reads the culture's DateTimeFormatInfo once,
 * through two private lookups that use the private enums as array indexes. Static helpers
 * enumerate every neutral culture on the system, wrap each one in an instance with a display
 * label, sort them, and let callers pick one by its two-letter ISO code.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace FormMakerLogic.Fields
{
    public class CalendarLanguage
    {
        CalandarWeekDay _monday;
        CalandarWeekDay _tuesday;
        CalandarWeekDay _wednesday;
        CalandarWeekDay _thursday;
        CalandarWeekDay _friday;
        CalandarWeekDay _saturday;
        CalandarWeekDay _sunday;

        /// <summary>
        /// The values follow DateTimeFormatInfo.DayNames order, which starts with Sunday, so each
        /// value is the array index for that day. Reordering them would shift every name.
        /// </summary>
        enum Weekday
        {
            sunday = 0,
            monday = 1,
            tuesday = 2,
            wednesday = 3,
            thursday = 4,
            friday = 5,
            saturday = 6
        }
        CalendarMonth _january;
        CalendarMonth _february;
        CalendarMonth _march;
        CalendarMonth _april;
        CalendarMonth _may;
        CalendarMonth _june;
        CalendarMonth _july;
        CalendarMonth _august;
        CalendarMonth _september;
        CalendarMonth _october;
        CalendarMonth _november;
        CalendarMonth _december;

        /// <summary>
        /// These are zero-based to match MonthNames and AbbreviatedMonthNames. Index 12 of those
        /// arrays, the empty thirteenth month, is never read.
        /// </summary>
        enum Month
        {
            january = 0,
            february = 1,
            march = 2,
            april = 3,
            may = 4,
            june = 5,
            july = 6,
            august = 7,
            september = 8,
            october = 9,
            november = 10,
            december = 11
        }
        /// <summary>
        /// This is the display label, in the form EnglishName [code] (NativeName) for languages
        /// built by GetAvailableLanguages, and it is also the sort key there.
        /// </summary>
        public string Language { get; set; }
        /// <summary>
        /// Only read during construction, so assigning another culture later does not refresh the
        /// stored names.
        /// </summary>
        public CultureInfo CultureInfo { get; set; }

        public CalandarWeekDay Monday
        {
            get => _monday;
        }

        public CalandarWeekDay Tuesday
        {
            get => _tuesday;
        }

        public CalandarWeekDay Wednesday
        {
            get => _wednesday;
        }

        public CalandarWeekDay Thursday
        {
            get => _thursday;
        }

        public CalandarWeekDay Friday
        {
            get => _friday;
        }

        public CalandarWeekDay Saturday
        {
            get => _saturday;
        }

        public CalandarWeekDay Sunday
        {
            get => _sunday;
        }

        public CalendarMonth January
        {
            get => _january;
        }
        public CalendarMonth February
        {
            get => _february;
        }
        public CalendarMonth March
        {
            get => _march;
        }
        public CalendarMonth April
        {
            get => _april;
        }
        public CalendarMonth May
        {
            get => _may;
        }
        public CalendarMonth June
        {
            get => _june;
        }
        public CalendarMonth July
        {
            get => _july;
        }
        public CalendarMonth August
        {
            get => _august;
        }
        public CalendarMonth September
        {
            get => _september;
        }
        public CalendarMonth October
        {
            get => _october;
        }
        public CalendarMonth November
        {
            get => _november;
        }
        public CalendarMonth December
        {
            get => _december;
        }

        /// <summary>
        /// Order matters here: CultureInfo must be set before the lookups run, because they read
        /// the property rather than the parameter.
        /// </summary>
        public CalendarLanguage(string language, CultureInfo cultureInfo)
        {
            Language = language;

            CultureInfo = cultureInfo;

            _monday = GetCalandarWeekDay(Weekday.monday);
            _tuesday = GetCalandarWeekDay(Weekday.tuesday);
            _wednesday = GetCalandarWeekDay(Weekday.wednesday);
            _thursday = GetCalandarWeekDay(Weekday.thursday);
            _friday = GetCalandarWeekDay(Weekday.friday);
            _saturday = GetCalandarWeekDay(Weekday.saturday);
            _sunday = GetCalandarWeekDay(Weekday.sunday);

            _january = GetCalandarMonth(Month.january);
            _february = GetCalandarMonth(Month.february);
            _march = GetCalandarMonth(Month.march);
            _april = GetCalandarMonth(Month.april);
            _may = GetCalandarMonth(Month.may);
            _june = GetCalandarMonth(Month.june);
            _july = GetCalandarMonth(Month.july);
            _august = GetCalandarMonth(Month.august);
            _september = GetCalandarMonth(Month.september);
            _october = GetCalandarMonth(Month.october);
            _november = GetCalandarMonth(Month.november);
            _december = GetCalandarMonth(Month.december);
        }

        /// <summary>
        /// Reads the same index from three arrays. For example, monday (1) in English gives Monday,
        /// Mon and Mo. A new object is built on every call.
        /// </summary>
        CalandarWeekDay GetCalandarWeekDay(Weekday weekday)
        {
            var culture = CultureInfo;
            var abbreviateDayName = culture.DateTimeFormat;


            CalandarWeekDay objReturn = new CalandarWeekDay();

            int index = (int)weekday;

            objReturn.LongName = abbreviateDayName.DayNames[index];
            objReturn.ShortName = abbreviateDayName.AbbreviatedDayNames[index];
            objReturn.MinName = abbreviateDayName.ShortestDayNames[index];

            return objReturn;
        }

        /// <summary>
        /// Works like GetCalandarWeekDay but has no shortest form. For example, march (2) in
        /// English gives March and Mar.
        /// </summary>
        CalendarMonth GetCalandarMonth(Month month)
        {
            var culture = CultureInfo;
            var abbreviateDayName = culture.DateTimeFormat;

            CalendarMonth objReturn = new CalendarMonth();

            int index = (int)month;

            objReturn.LongName = abbreviateDayName.MonthNames[index];
            objReturn.ShortName = abbreviateDayName.AbbreviatedMonthNames[index];

            return objReturn;
        }

        /// <summary>
        /// Neutral cultures are language-only, such as de or fr, with no region.
        /// </summary>
        public static IEnumerable<CultureInfo> GetAvailableCultures()
        {
            List<CultureInfo> result = new List<CultureInfo>();
            foreach (CultureInfo cult in CultureInfo.GetCultures(CultureTypes.NeutralCultures))
            {
                result.Add(cult);

            }
            return result;
        }
        /// <summary>
        /// Builds one full instance per neutral culture, each with all nineteen name lookups, so
        /// every call repeats the work. German, for example, gets the label German [de] (Deutsch).
        /// </summary>
        public static List<CalendarLanguage> GetAvailableLanguages()
        {
            List<CalendarLanguage> lResult = new List<CalendarLanguage>();

            foreach (CultureInfo cult in GetAvailableCultures())
            {
                CalendarLanguage language = new CalendarLanguage(cult.EnglishName + " [" +
                    cult.TwoLetterISOLanguageName + "] (" + cult.NativeName + ")", cult);
                lResult.Add(language);
            }

            // String.CompareTo uses the current culture's rules, so the order can vary with the UI
            // culture.
            lResult.Sort((CalendarLanguage a, CalendarLanguage b) => a.Language.CompareTo(b.Language));
            return lResult;
        }

        /// <summary>
        /// Rebuilds and sorts the whole language list on every call. Find returns the first match
        /// in sorted order, so where several neutral cultures share a code, such as zh, the one
        /// whose label sorts first wins. A code with no match yields null.
        /// </summary>
        public static CalendarLanguage GetCultureFromTwoLetterISOCode(string twoLetterISOLanguageCode)
        {
            CalendarLanguage result = null;

            var allLanguages = GetAvailableLanguages();
            try
            {
                result = allLanguages.Find(l => l.CultureInfo.TwoLetterISOLanguageName == twoLetterISOLanguageCode);
            }
            catch (System.Exception e)
            {
                if (e is System.ArgumentNullException)
                {
                    result = allLanguages.Find(l => l.CultureInfo.TwoLetterISOLanguageName == "en");
                }
                else
                    throw;
            }

            return result;
        }



    }
}
