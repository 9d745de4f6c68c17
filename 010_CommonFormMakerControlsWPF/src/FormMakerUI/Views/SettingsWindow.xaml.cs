/*
 * Code-behind for the settings window that acts as its view model's dialog service, showing the
 * localized restart notice when asked.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using CalroTro;
using FormMakerUI.Properties;
using FormMakerUI.ViewModels;

namespace FormMakerUI.Views;

/// <summary>
/// Interaction logic for SettingsWindow.xaml
/// </summary>
public partial class SettingsWindow : ISettingsWindowDialogService
{
    public SettingsWindow()
    {
        InitializeComponent();
        // This must come after InitializeComponent because the view model is read from the XAML
        // resources, which exist only once the markup is loaded.
        ViewModel.DialogService = this;
    }

    private SettingsWindowViewModel ViewModel => (SettingsWindowViewModel)Resources["ViewModel"];

    public void ShowRestartMessage()
    {
        MessageBox.Show(Properties.Resources.SettingsDialog_PleaseRestart, CommonRes.Information, MessageBoxButton.OK, MessageBoxImage.Information);
    }

    private void ComboBox_OnDropDownClosed(object sender, EventArgs e)
    {
    }
}
