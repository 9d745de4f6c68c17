/*
 * Fills the settings panel's form-mailer combo box from FormmailerLogic.Get, at construction
 * outside design mode and again whenever a FormmailerListMessage arrives. On the first layout pass
 * with a nonzero size, it checks the licence once. Within the free update period, or in the store
 * build, the test labels are hidden; otherwise the thank-you page box and the mailer combo box are
 * disabled.
 */
using CommonFormMakerControlsWPF.Messages;
using CommonFormMakerControlsWPF.ViewModels;
using CommonFormMakerControlsWPF.ViewModels.MainFormPanels;
using LandaBex.Common;
using DALicencing.LicenceLogic;
using GalaSoft.MvvmLight.Messaging;
using FormMakerLogic;
using FormMakerLogic.Placeholder;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace CommonFormMakerControlsWPF.MainFormPanels
{
  /// <summary>
  /// Interaction logic for SettingsPanel.xaml
  /// </summary>
  public partial class SettingsPanel: BaseFormPanel
  {
    /// <summary>
    /// Set on the first layout pass that has a size, so the licence check runs only once even
    /// though LayoutUpdated keeps firing.
    /// </summary>
    bool _loaded;

    public SettingsPanelViewModel ViewModel => (SettingsPanelViewModel)Resources["ViewModel"];

    public SettingsPanel() : base()
    {
      InitializeComponent();

      // updating Formmailer settings is not needed in design mode
      if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
      {
        UpdateFormmailers();
      }

      Messenger.Default.Register<FormmailerListMessage>(this, formmailMessage =>
      {
        UpdateFormmailers();
      });

      // to get actual size only calculated by layout manager 
      LayoutUpdated += (o, e) =>
      {
        if (!_loaded)
        {
          if (ActualHeight > 0 || ActualWidth > 0)
          {
              _loaded = true;

          var licenceChecker = new LicenceChecker(FormMakerLogic.ProjectLogic.Instance.Model.LicensingAppData);

          if (licenceChecker.IsFreeUpdateTimeSpan() || FormMakerLogic.Consts.WINSTOREAPP)
          {
          LabelFormmailTest.Visibility = Visibility.Collapsed;
          LabelThankYouTest.Visibility = Visibility.Collapsed;
          }
          else
          {
          TxtThankYouPage.IsEnabled = false;
          CboFormmailUrl.IsEnabled = false;
          }
                    }
        }
      };
    }

    private void UpdateFormmailers()
    {
      // add existing formmailers
      var lastText = CboFormmailUrl.Text;
      // The items are rebuilt from scratch on each call, so repeated messages do not pile up
      // duplicate entries.
      CboFormmailUrl.Items.Clear();
      var formmailers = FormMakerLogic.FormmailerLogic.Get();
      foreach (string formmailer in formmailers)
      {
        CboFormmailUrl.Items.Add(formmailer);
      }
      CboFormmailUrl.Text = lastText; // keep last inserted (not needed in designer mode)
    }
  }
}
