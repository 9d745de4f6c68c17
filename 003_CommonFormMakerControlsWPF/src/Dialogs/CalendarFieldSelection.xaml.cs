/*
 * Lets the user pick dates in a calendar control and turns them into date ranges for the caller.
 * On confirming, the selected dates are sorted and each run of consecutive days becomes one
 * CalendarExceptionDate in ListOfExceptionDates. The dialog then closes with DialogResult true, so
 * the caller reads the list after ShowDialog returns true.
 */
using FormMakerLogic.Fields;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace CommonFormMakerControlsWPF.Dialogs
{
    /// <inheritdoc cref="Window"/>
    /// <summary>
    /// Interaction logic for CalendarFieldSelection.xaml
    /// </summary>
	public partial class CalendarFieldSelection : Window
	{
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

		private void DeSerializeDates(System.Collections.Generic.IList<System.DateTime> dateTimes)
		{
			// Clearing first means a repeated conversion replaces the ranges instead of appending
			// to them.
			ListOfExceptionDates.Clear();

			var sortedList = dateTimes.OrderBy(x => x).ToList();

			for (int start = 0; start < sortedList.Count; start++)
			{
				// The returned index ends the current run, and setting start to it lets the loop's
				// increment jump to the next run; sorted days 1, 2, 3 and 5 give ranges 1–3 and
				// 5–5.
				var lastIndex = LastIndexOfIntervall(start, sortedList);

				CalendarExceptionDate dateRange = new CalendarExceptionDate()
				{
					DateFrom = sortedList[start],
					DateTo = sortedList[lastIndex],
				};

				ListOfExceptionDates.Add(dateRange);

				start = lastIndex;
			}
		}

		private int LastIndexOfIntervall(int start, IList<DateTime> dateTimes)
		{
			var guess = dateTimes[start].AddDays(1);

			// The last element, or a date with no successor, forms a single-day range.
			if (start >= dateTimes.Count - 1)
			{
				return start;
			}

			var actual = dateTimes[start + 1];

			// A run continues only while the next value is exactly one day later, so a duplicate
			// date or a differing time of day starts a new range.
			while (guess == actual)
			{
				start++;
				guess = dateTimes[start].AddDays(1);

				if (start >= dateTimes.Count - 1)
				{
					return start;
				}
				else
				{
					actual = dateTimes[start + 1];
				}
			}

			return start;
		}
    }
}
