/*
 * View model for the start dialog, offering a new form, opening a form or reopening a recent file.
 * Each choice records a DialogResult (plus the path for recent files) and asks the optional dialog
 * service to close, and the caller then reads Result. Changing SelectedTemplate refreshes the
 * title, description and preview image.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CalroTro;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using OrderFormLogic;
using OrderFormUI.Dialogs;

namespace OrderFormUI.ViewModels
{
  public class FormChooserDialogViewModel : AViewModelBase
  {
    /// <summary>
    /// Result stays None if the dialog closes without any command or recent file being chosen.
    /// </summary>
    public enum DialogResult
    {
      None,
      New,
      Open,
      Recent
    }

    public ICommand NewCommand { get; }

    public ICommand OpenCommand { get; }

    public IFormChooserDialogService DialogService { get; set; }

    public DialogResult Result { get; set; }

    public string SelectedRecentFile { get; set; }

    public ObservableCollection<string> LastFiles { get; set; } = new ObservableCollection<string>();

    public FormChooserDialogViewModel()
    {
      
      // The field starts at 0, so setting 2 counts as a change and UpdateFormSelection fills the
      // texts; setting 0 here would leave them null.
      SelectedTemplate = 2;

      // With no DialogService set, Result is still recorded but nothing closes.
      NewCommand = new RelayCommand(()=> 
      {
        Result = DialogResult.New;
        DialogService?.Close();
      });

      OpenCommand = new RelayCommand(() => 
      {
        Result = DialogResult.Open;
        DialogService?.Close();
      });

      // Recent files are copied once here; later changes to the recent list are not reflected.
      foreach (var file in RecentlyUsedFiles.GetInstance().Items)
      {
        LastFiles.Add(file);
      }

    }

    public void OpenRecentFile(string file)
    {
      SelectedRecentFile = file;
      Result = DialogResult.Recent;
      DialogService?.Close();
    }

    private int _selectedTemplate;
    public int SelectedTemplate
    {
      get
      {
        return _selectedTemplate;
      }
      set
      {
        // Set returns true only when the value actually changes, so selecting the same template
        // again does not refresh the texts.
        if (Set(() => SelectedTemplate, ref _selectedTemplate, value))
        {
          UpdateFormSelection();
        }
      }
    }

    private void UpdateFormSelection()
    {
      {
        var appLang = OfAppSettings.Lang ?? "en";
        // For language "de" this gives "de.png", so template 0 shows .../classic_de.png; a null
        // language falls back to "en.png".
        appLang += ".png";

        // Indices other than 0, 1 or 2 match no branch and keep the previous texts and image.
        if (SelectedTemplate == 0)
        {
          TitleText = Properties.Resources.FormChooserDlg_StandardForm;
          DescriptionText = Properties.Resources.FormChooserDlg_StandardFormDesc;
          SourceImage = "pack://application:,,,/OrderFormUI;component/Resources/formtype/classic_" + appLang;
        }

        if (SelectedTemplate == 1)
        {
          TitleText = Properties.Resources.FormChooserDlg_BootstrapForm;
          DescriptionText = Properties.Resources.FormChooserDlg_BootstrapFormDesc;
          SourceImage = "pack://application:,,,/OrderFormUI;component/Resources/formtype/bootstrap_" + appLang;
        }

        if (SelectedTemplate == 2)
        {
          TitleText = Properties.Resources.FormChooserDlg_W3Form;
          DescriptionText = Properties.Resources.FormChooserDlg_W3FormDesc;
          SourceImage = "pack://application:,,,/OrderFormUI;component/Resources/formtype/w3css_" + appLang;
        }
      }
    }

    private string _descriptionText;
    public string DescriptionText
    {
      get
      {
        return _descriptionText;
      }
      set
      {
        Set(() => DescriptionText, ref _descriptionText, value);
      }
    }

    private string _titleText;
    public string TitleText
    {
      get
      {
        return _titleText;
      }
      set
      {
        Set(() => TitleText, ref _titleText, value);
      }
    }

    private string _sourceImage;
    public string SourceImage
    {
      get
      {
        return _sourceImage;
      }
      set
      {
        Set(() => SourceImage, ref _sourceImage, value);
      }
    }
  }
}
