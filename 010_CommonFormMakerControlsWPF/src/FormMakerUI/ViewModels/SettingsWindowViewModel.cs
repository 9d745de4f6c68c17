/*
 * Edits application-wide preferences: language, theme and automatic update check. The constructor
 * reads AppSettings into bound properties and maps the stored language code to a list index.
 * OkAction maps the index back, saves the settings, and asks the dialog service to show a restart
 * notice and close.
 */
using System.Linq.Expressions;
using System.Windows.Input;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using FormMakerLogic;

namespace FormMakerUI.ViewModels
{
    /// <inheritdoc />
    public class SettingsWindowViewModel : ViewModelBase
    {
        private int _selectedLang;

        private string _theme;

        private bool _updateCheck = true;

        public SettingsWindowViewModel()
        {
            // Codes en, de, fr and it map to indexes 0 to 3. Any other code leaves SelectedLang at
            // its int default of 0, which is the English entry.
            var lang = AppSettings.Lang;
            if (lang == "en") SelectedLang = 0;
            if (lang == "de") SelectedLang = 1;
            if (lang == "fr") SelectedLang = 2;
            if (lang == "it") SelectedLang = 3;

            Theme = AppSettings.Theme;
            UpdateCheck = AppSettings.AutoUpdate;

            CommandOk = new RelayCommand(OkAction);
        }

        /// <summary>
        ///     Command
        /// </summary>
        public ICommand CommandOk { get; private set; }

        public ISettingsWindowDialogService DialogService { get; set; }

        public int SelectedLang
        {
            get => _selectedLang;
            set => Set(() => SelectedLang, ref _selectedLang, value);
        }

        public bool UpdateCheck
        {
            get => _updateCheck;
            set => Set(() => UpdateCheck, ref _updateCheck, value);
        }

        public string Theme
        {
            get => _theme;
            set => Set(() => Theme, ref _theme, value);
        }

        private void OkAction()
        {
            // An index outside 0 to 3 leaves AppSettings.Lang as it was, while theme and update
            // check are still saved.
            switch (SelectedLang)
            {
                case 0:
                    AppSettings.Lang = "en";
                    break;
                case 1:
                    AppSettings.Lang = "de";
                    break;
                case 2:
                    AppSettings.Lang = "fr";
                    break;
                case 3:
                    AppSettings.Lang = "it";
                    break;
            }

            AppSettings.Theme = _theme;
            AppSettings.AutoUpdate = UpdateCheck;
            AppSettings.Save();

            // Both calls are skipped if no DialogService was assigned. The settings are already
            // saved either way.
            DialogService?.ShowRestartMessage();
            DialogService?.Close();
        }
    }
}
