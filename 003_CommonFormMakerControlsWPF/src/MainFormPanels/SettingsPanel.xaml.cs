using CommonFormMakerControlsWPF.Messages;
using CommonFormMakerControlsWPF.ViewModels.MainFormPanels;
using FormMakerLogic;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Windows;

namespace CommonFormMakerControlsWPF.MainFormPanels {
    /// <summary>
    /// Interaktionslogik für SettingsPanel.xaml
    /// </summary>
    public partial class SettingsPanel : BaseFormPanel {

        /// <summary>
        /// The form-mailer list is loaded only at run time, not in the XAML designer. Later changes
        /// arrive as FormmailerListMessage.
        /// </summary>
        public SettingsPanel() {

            this.InitializeComponent();

            // Update Formmailer raw index -> bad design
            if (!System.ComponentModel.LicenseManager.UsageMode.Equals(System.ComponentModel.LicenseUsageMode.Designtime)) {
                UpdateFormmailers();

            }


            // formmailer update is distributed via Messages
            // doing this, since we want to update the designer and the viewer and if they are open
            // direct help with ProjectLogik doesnt help, since the designer window is only a copy
            Messenger.Default.Register<FormmailerListMessage>(this, (formmailMessage) => {

                UpdateFormmailers();


            });


            // The licence check runs only once, on the first layout pass where the panel has a
            // size. During the free-update period, or in the store build, the test labels are
            // hidden. Otherwise the thank-you page and form-mail URL are locked.
            this.LayoutUpdated += (o, e) => {
                if (_loaded == false) {
                    if (this.ActualHeight > 0 || this.ActualWidth > 0) {
                        _loaded = true;

                        if (new DALicencing.LicenceLogic.LicenceChecker(ProjectLogic.Instance.Model.LicensingAppData).IsFreeUpdateTimeSpan() || Consts.WINSTOREAPP) {
                            this.LabelFormmailTest.Visibility = Visibility.Collapsed;
                            this.LabelThankYouTest.Visibility = Visibility.Collapsed;
                        } else {
                            this.TxtThankYouPage.IsEnabled = false;
                            this.CboFormmailUrl.IsEnabled = false;
                        }
                    }
                }
            };

        }

        /// <summary>
        /// Clearing Items also clears the combo's text, so the typed entry is saved first and
        /// restored after the list is rebuilt.
        /// </summary>
        private void UpdateFormmailers() {

            // formmailer update from viewmodel CboFormailurl.ItemsSource wont refresh
            string formmailerText = this.CboFormmailUrl.Text;
            this.CboFormmailUrl.Items.Clear();

            foreach (var formmailer in FormmailerLogic.Get()) {
                this.CboFormmailUrl.Items.Add(formmailer);
            }

            this.CboFormmailUrl.Text = formmailerText;

        }

        private bool _loaded;



        public SettingsPanelViewModel ViewModel {
            get {
                return (SettingsPanelViewModel)this.Resources["ViewModel"];
            }


        }
    }
}
