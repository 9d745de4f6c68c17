/*
 * Code-behind for the calendar field dialog. The constructor links the view model to this window
 * and to its tooltip control. The handlers keep the day label in step with upDownDays, and add or
 * remove exception dates in the collection behind the grid's ItemsSource.
 */
using System.Collections.ObjectModel;
using System.Windows;
using CommonFormMakerControlsWPF.Dialogs;
using CommonFormMakerControlsWPF.FormFieldDialogs.Components;
using CommonFormMakerControlsWPF.FormFieldDialogs._Basics;
using CommonFormMakerControlsWPF.Properties;
using CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs;
using LandaBex.Logic;
using FormMakerLogic.Fields;

namespace CommonFormMakerControlsWPF.FormFieldDialogs
{
	/// <summary>
	/// Interaction logic for CalendarFieldDialog.xaml
	/// </summary>
	public partial class CalendarFieldDialog : WpfBaseFieldDialog
	{
        public CalendarFieldDialog()
		{
			InitializeComponent();
			this.ViewModel.FormFieldDialogService = this;
		    this.ViewModel.TooltipControlViewModel = this.TooltipControl.ViewModel;
		    FocusUtil.FocusElement(this.StandardFieldsComponent.TextBoxLabel, 250);
		}

		private void upDownDays_ValueChanged(object sender, RoutedEventArgs e)
		{
			// ValueChanged may fire while the XAML is still loading, before lblDays has been
			// assigned.
			if(lblDays != null)
			{
				// Only exactly 1 or -1 takes the singular text; values such as 0, 2 or -5 get the
				// plural.
				if ((upDownDays.Value == 1) || (upDownDays.Value == -1)) 
				{
					lblDays.Content = Properties.Resources.CalendarFieldDialog_Day;
				}
				else
				{
					lblDays.Content = Properties.Resources.CalendarFieldDialog_Days;
				}
			}
		}

		private void BtnShowCalendar_Click(object sender, RoutedEventArgs e)
		{
			CalendarFieldSelection frm = new CalendarFieldSelection();
			frm.Owner = this;
			// Cancelling leaves the grid unchanged; picked dates are appended with no duplicate
			// check.
			if (frm.ShowDialog() == true)
			{
				foreach (CalendarExceptionDate currentCalendarExceptionDate in frm.ListOfExceptionDates)
				{
					((ObservableCollection<CalendarExceptionDate>)this.gridViewExceptions.ItemsSource).Add(currentCalendarExceptionDate);
				}
			}
		}

		private void ContexMenuDelete_Click(object sender, RoutedEventArgs e)
		{
			if (this.gridViewExceptions.SelectedItems.Count == 0) return;
			// The selection is copied first, because removing rows changes SelectedItems in the
			// middle of the loop.
			var list = new System.Collections.ObjectModel.ObservableCollection<CalendarExceptionDate>();
			foreach (object obj in this.gridViewExceptions.SelectedItems)
			{
				list.Add(obj as CalendarExceptionDate);
			}
			foreach (CalendarExceptionDate obj in list)
			{
				((ObservableCollection<CalendarExceptionDate>)gridViewExceptions.ItemsSource).Remove(obj);
			}
		}
	}
}
