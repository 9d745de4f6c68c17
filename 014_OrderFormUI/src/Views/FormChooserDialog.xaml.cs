/*
 * Shows a chooser window whose view model comes from the XAML resources. The constructor passes
 * this window to the view model as its IFormChooserDialogService, so the view model can close it.
 * A mouse-down on the recent-files list opens the selected file through the view model after a
 * short timer delay.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using OrderFormUI.ViewModels;

namespace OrderFormUI.Views
{
    public partial class FormChooserDialog : Window,IFormChooserDialogService
    {
        public FormChooserDialog()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which loads the resources holding the view model.
            ViewModel.DialogService = this;
        }

        public FormChooserDialogViewModel ViewModel
        {
            get
            {
                return (FormChooserDialogViewModel)Resources["ViewModel"];
            }
        }

        void IFormChooserDialogService.Close()
        {
            Close();
        }

        private void ListRecentFiles_OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (ListRecentFiles.SelectedItem != null)
            {
                string fileName = (string) ListRecentFiles.SelectedItem;
                // The file name is captured now; the 100 ms timer runs OpenRecentFile on a later
                // dispatcher tick, outside this mouse handler.
                var timer = new DispatcherTimer()
                {
                    Interval = new TimeSpan(0,0,0,0,100),
                    IsEnabled = true
                };
                timer.Tick += (o, args) =>
                {
                    // Stopping the timer first makes it fire only once.
                    timer.Stop();
                    ViewModel.OpenRecentFile(fileName);
                };
                timer.Start();
            }
        }
    }
}
