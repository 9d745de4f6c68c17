/*
 * Code-behind for the start wizard that either creates a new form or reopens a recently used file.
 * A FormCreationWizardModel serves as DataContext and gets this window as its UI service. The
 * window records the outcome in Model.Result (Open, Cancel or OK) before closing, so callers read
 * Result and, for Open, LastFileName afterwards. Navigation keeps _currentPage and the tab
 * control's SelectedIndex in step, and each change goes through UpdateButtonStates to set the Back
 * and Forward buttons and the header text.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media.Imaging;
using FormMakerUI.ViewModels;
using FormMakerUI.ViewModels.Wizards.StartWizard;

namespace FormMakerUI.Views.Wizards.StartWizard;

public partial class FormCreationWizardWindow : Window, IUIService
{
    public FormCreationWizardModel Model { get; set; } = new();

    private int _currentPage;
    /// <summary>
    /// Index of the last page, so there are four pages, 0 to 3; UpdateButtonStates has a header
    /// case for each.
    /// </summary>
    private int _maxPages = 3;

    public FormCreationWizardWindow()
    {
        InitializeComponent();

        DataContext = Model;
        Model.UIService = this;
        
        // With no recently used files the group is hidden; the loop below then adds nothing to the
        // combo.
        if (CalroTro.RecentlyUsedFiles.GetInstance().Items.Count() == 0)
        {
            GroupLastFiles.Visibility = Visibility.Collapsed;
        }

        foreach (var fi in CalroTro.RecentlyUsedFiles.GetInstance().Items)
        {
            ComboLastFiles.Items.Add(fi);
        }

        UpdateButtonStates();
    }

    private void BackButton_Click(object sender, RoutedEventArgs e)
    {
        if (_currentPage > 0)
        {
            _currentPage--;
            TabWizard.SelectedIndex = _currentPage;
            UpdateButtonStates();        
        }
    }

    private void ForwardButton_Click(object sender, RoutedEventArgs e)
    {
        // From page 2, Forward moves to 3, and UpdateButtonStates then disables Forward because 3
        // is not below _maxPages.
        if (_currentPage < _maxPages)
        {
            _currentPage++;
            TabWizard.SelectedIndex = _currentPage;
            UpdateButtonStates();
        }
    }

    private void RadioDesign_Checked(object sender, RoutedEventArgs e)
    {
        var loc = (sender as System.Windows.Controls.RadioButton)?.Tag as string;
        if (loc != null)
        {
            // The tag is an image path containing the placeholder "_lang", which is swapped for
            // "_de" before the preview is loaded.
            loc = loc.Replace("_lang", "_de");
            ImageDesign.Source = GetImageFromString(loc);
        }        
    }

    private BitmapImage GetImageFromString(string loc)
    {
        BitmapImage bmpImage = new BitmapImage();
        bmpImage.BeginInit();
        bmpImage.UriSource = new Uri(loc, UriKind.Relative);
        bmpImage.EndInit();
        return bmpImage;
    }

    private void ComboLastFiles_DropDownClosed(object sender, System.EventArgs e)
    {
        // Picking a recent file ends the wizard at once with an Open result; closing the list
        // without a selection does nothing.
        if (ComboLastFiles.SelectedItem != null)
        {
            Model.Result = FormCreationWizardModel.WizardResult.Open;
            Model.LastFileName = ComboLastFiles.SelectedItem.ToString();
            Close();
        }
    }

    private void CommandBinding_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
    {
        Model.Result = FormCreationWizardModel.WizardResult.Cancel;
        Close();
    }

    private void CancelButton_Click(object sender, System.Windows.RoutedEventArgs e)
    {
        Model.Result = FormCreationWizardModel.WizardResult.Cancel;
        Close();
    }

    private void UpdateButtonStates()
    {
        BackButton.IsEnabled = _currentPage > 0;
        ForwardButton.IsEnabled = _currentPage < _maxPages;

        switch (_currentPage)
        {
            case 0:
                HeaderText.Text = Properties.Resources.FormCreationWizardWindow_HeaderFormTemplate;
                break;
            case 1:
                HeaderText.Text = Properties.Resources.FormCreationWizardWindow_SelectFormDesign;
                break;
            case 2:
                HeaderText.Text = Properties.Resources.FormCreationWizardWindow_FormSettings;
                break;
            case 3:
                HeaderText.Text = Properties.Resources.FormCreationWizardWindow_PreviewExportEdit;
                break;
        }
    }

    private void FinishButton_Click(object sender, RoutedEventArgs e)
    {
        // The wizard's input is applied to the model before the OK result is set and the window
        // closes.
        Model.ApplyDataToModel();
        Model.Result = FormCreationWizardModel.WizardResult.OK;
        Close();
    }

    private void TabWizard_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
    {
        // Keeps the counter in step when the user switches tabs directly instead of using Back and
        // Forward.
        _currentPage = TabWizard.SelectedIndex;
        UpdateButtonStates();
    }
}
