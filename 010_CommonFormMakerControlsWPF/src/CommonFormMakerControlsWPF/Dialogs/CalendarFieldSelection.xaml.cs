/*
 * Turns the dates picked in a calendar into a list of date ranges. Clicking the button sorts the
 * selection, then groups each run of consecutive days into one CalendarExceptionDate stored in
 * ListOfExceptionDates, and closes the dialog with a true result. Days d, d+1, d+2 and d+4 become
 * two ranges: d to d+2, and d+4 to d+4.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using FormMakerLogic.Fields;

namespace CommonFormMakerControlsWPF.Dialogs
{
    /// <summary>
    /// Interaction logic for CalendarFieldSelection.xaml
    /// </summary>
    public partial class CalendarFieldSelection : Window
    {

        /// <summary>
        /// Holds the ranges after the dialog closes with a true result; it is rebuilt from scratch
        /// on every confirm.
        /// </summary>
        public List<CalendarExceptionDate> ListOfExceptionDates { get; set; }
        public CalendarFieldSelection()
        {
            InitializeComponent();
            ListOfExceptionDates = new List<CalendarExceptionDate>();
        }

        private void RadButton_Click(object sender, RoutedEventArgs e)
        {
            var dates = CalendarDateSelection.SelectedDates;
            DeSerializeDates(dates);
            DialogResult = true;
            Close();
        }

        private void DeSerializeDates(IList<DateTime> dateTimes)
        {
            ListOfExceptionDates.Clear();
            var orderedDates = dateTimes.OrderBy(x => x).ToList();
            // The increment calls LastIndexOfIntervall again and jumps one past the end of the
            // current run, so each date lands in exactly one range. An empty selection skips the
            // loop and leaves the list empty.
            for (var i = 0; i < orderedDates.Count; i = LastIndexOfIntervall(i, orderedDates) + 1)
            {
                var index = LastIndexOfIntervall(i, orderedDates);

                var expDate = new CalendarExceptionDate()
                { DateFrom = orderedDates[i], DateTo = orderedDates[index] };

                ListOfExceptionDates.Add(expDate);
            }

        }
        /// <summary>
        /// Walks forward from start while the next date equals the current date plus exactly one
        /// day, and returns the index of the last date in that run. Two equal dates side by side
        /// end the run. Dates with different time parts never chain.
        /// </summary>
        private int LastIndexOfIntervall(int start, IList<DateTime> dateTimes)
        {
            var tempDate = dateTimes[start].AddDays(1);
            DateTime currDate;
            if (start < dateTimes.Count - 1)
            {
                 currDate = dateTimes[start + 1];
            }
            else
            {
                // A date at the last index always forms a run by itself.
                return start;
            }

            while (tempDate == currDate)
            {
                start++;
                tempDate = dateTimes[start].AddDays(1);
                if (start < dateTimes.Count - 1)
                {
                    currDate = dateTimes[start + 1];
                }
                else
                {
                    return start;
                }

            }

            return start;
        }

    }
}
