/*
 * Edits the application settings. The constructor copies the current values into the controls. OK
 * writes them back, saves them and asks for a restart; Cancel closes without changes.
 */
using System.Windows;
using CalroTro;
using OrderFormLogic;
using OrderFormUI.Properties;

namespace OrderFormUI.Views
{
	/// <summary>
	/// Interaction logic for SettingsWindow.xaml
	/// </summary>
	public partial class SettingsWindow
	{
		public SettingsWindow()
		{
			InitializeComponent();
            // Only "en" and "de" map to combo entries 0 and 1. Any other code leaves the combo at
            // its default selection.
            switch (OrderFormLogic.OfAppSettings.Lang)
            {
                case "en":
                    CboLanguage.SelectedIndex = 0;
                    break;
                case "de":
                    CboLanguage.SelectedIndex = 1;
                    break;
            }
			
			CheckBoxUpdateCheck.IsChecked = OrderFormLogic.OfAppSettings.AutoUpdate;
		    CheckTemplate.IsChecked = OrderFormLogic.OfAppSettings.CheckTemplate;
            ComboTheme.Text = OrderFormLogic.OfAppSettings.Theme;
        }

		private void ButtonOk_OnClick(object sender, RoutedEventArgs e)
		{
		    // Maps the combo position back to a code. Any other index, such as -1 with nothing
		    // selected, leaves Lang unchanged.
		    switch (CboLanguage.SelectedIndex)
		    {
		        case 0:
		            OrderFormLogic.OfAppSettings.Lang = "en";
		            break;
		        case 1:
		            OrderFormLogic.OfAppSettings.Lang = "de";
		            break;
	        }
			// IsChecked is a bool?, so it goes through NullableBool before being stored.
			OrderFormLogic.OfAppSettings.AutoUpdate = GlobalFunctions.NullableBool(CheckBoxUpdateCheck.IsChecked);
            OrderFormLogic.OfAppSettings.Theme = ComboTheme.Text;
		    OrderFormLogic.OfAppSettings.CheckTemplate = GlobalFunctions.NullableBool(CheckTemplate.IsChecked);
		    // Save runs after all values are assigned, so they are persisted together. The
		    // following message tells the user a restart is needed.
		    OrderFormLogic.OfAppSettings.Save();
            MessageBox.Show(Properties.Resources.SettingsDialog_PleaseRestart, CommonRes.Information, MessageBoxButton.OK, MessageBoxImage.Information);
			// Signals acceptance to the caller that opened the window with ShowDialog.
			DialogResult = true;
			Close();
		}

		private void ButtonCancel_OnClick(object sender, RoutedEventArgs e)
		{
			// Reports cancellation; no setting has been changed at this point.
			DialogResult = false;
			Close();
		}		
	}
}
