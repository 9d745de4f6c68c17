/*
 * Drives the main window by turning menu commands into calls on the ProjectLogic singleton, the
 * Exporter and an injected IMainWindowService, and keeps the title, menu visibilities and
 * recent-file list in step with project events. The constructor registers the view model as a
 * listener on ProjectLogic and on CalroTro.RecentlyUsedFiles, so their notifications reach Update
 * and UpdateLRU. New, Open, Close and the recent-file openers all run DoSaveCheck first, so
 * unsaved work can be saved or the action abandoned. MainWindowService must be assigned before
 * Init or any command runs, because most actions call it without a null check. Through
 * IStartWizard, the start wizard can load templates, preview and export by calling back into this
 * class.
 */
using CommonFormMakerControlsWPF.Messages;
using DALicencing.LicenceLogic;
using CalroTro;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using FormMakerLogic;
using FormMakerLogic.Export;
using FormMakerLogic.Model;
using FormMakerUI.Properties;
using FormMakerUI.ViewModels.Wizards.StartWizard;
using FormMakerUI.Views.Wizards.StartWizard;
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Input;
using UpdaterLogic;

namespace FormMakerUI.ViewModels
{
    public class MainWindowViewModel : AViewModelBase, IModelListener, ILRUListener, IStartWizard
    {
        /// <summary>
        /// Handles window-side work such as dialogs, messages and closing. It is assigned from
        /// outside after construction, and UpdateLRU is the only method here that tolerates it
        /// being null.
        /// </summary>
        public IMainWindowService MainWindowService { get; set; }
        public ICommand CommandNew { get; private set; }
        public ICommand CommandOpen { get; private set; }
        public ICommand CommandSave { get; private set; }
        public ICommand CommandSaveAs { get; private set; }
        public ICommand CommandCopyHtml { get; private set; }

        public ICommand CommandClose { get; private set; } 
        public ICommand CommandStartWizard { get; private set; }

        public ICommand CommandOpenHelp { get; private set; }

        public ICommand CommandOpenPreview { get; private set; }

        public ICommand CommandOpenNagSreen { get; private set; }
        public ICommand CommandExportHtml { get; private set; }

        /// <summary>
        /// Left null in store builds, because the constructor only creates it when WINSTOREAPP is
        /// false.
        /// </summary>
        public ICommand CommandRemoveLicense { get; private set; }

        /// <summary>
        /// The recent-file entries bound to the menu; UpdateLRU refills this single instance rather
        /// than replacing it.
        /// </summary>
        public ObservableCollection<string> ListLru { get; } = new ObservableCollection<string>();



        private string _title = "ZaltaRa";
        private Visibility _visbilityMainMenuUnlockFullVersion = Visibility.Collapsed;
        /// <summary>
        /// Has no initializer, so it starts as Visibility.Visible (the enum's zero value) until
        /// Update first recomputes it.
        /// </summary>
        private Visibility _visbilityMainMenuRemoveLicence;
        /// <summary>
        /// The default name offered by the export dialog; it is replaced by the last path that was
        /// exported successfully.
        /// </summary>
        private string _exportFileName = "form.html";
        /// <summary>
        /// Starts as Visible (the zero value); the constructor collapses it for store builds.
        /// </summary>
        private Visibility _storeVisibility;

        public MainWindowViewModel()
        {
            // Project notifications now arrive through Update. The recent-files list is registered
            // the same way, after its AppName has been assigned.
            ProjectLogic.Instance.Listeners.Add(this);
            CalroTro.RecentlyUsedFiles.AppName = "ZaltaRa";
            CalroTro.RecentlyUsedFiles.GetInstance().Listener.Add(this);

            // Fills the licensing data that the nag dialog displays. The image path is built from
            // the current working directory, not from the application path that OpenHelpAction
            // uses.
            Model.LicensingAppData.NagScreenTitle = Properties.Resources.NagDialog_Testversion + " ZaltaRa";
            Model.LicensingAppData.NagScreenDescriptionText = Properties.Resources.NagDialog_Text;
            Model.LicensingAppData.Image = @System.IO.Directory.GetCurrentDirectory() + @"\res\img\shareware-zaltara.png";
            Model.LicensingAppData.PurchaseLink = Resources.Shop_URL2;

            

            if (Consts.WINSTOREAPP)
            {
                StoreVisibility = Visibility.Collapsed;
            }

            CommandNew = new RelayCommand(NewAction);
            CommandSave = new RelayCommand(SaveAction);
            CommandSaveAs = new RelayCommand(SaveAsAction);
            CommandCopyHtml = new RelayCommand(CopyHtmlAction);
            CommandOpen = new RelayCommand(OpenAction);
            CommandClose = new RelayCommand(CloseAction);
            CommandStartWizard = new RelayCommand(() => { MainWindowService.NewFileDialog();});
            CommandOpenHelp = new RelayCommand(OpenHelpAction);
            // Preview failures are caught and shown as a message box so they do not escape the
            // command; the public Preview method has no such guard.
            CommandOpenPreview = new RelayCommand(() =>
            {
                try
                {
                    ProjectLogic.Instance.Preview();
                }
                catch (Exception e)
                {
                    System.Windows.MessageBox.Show(e.Message);
                }
            });
            CommandOpenNagSreen = new RelayCommand(() => { MainWindowService.ShowNagScreenDialog(); });
            CommandExportHtml = new RelayCommand(ExportHtmlAction);
            if (!Consts.WINSTOREAPP)
            {
                CommandRemoveLicense = new RelayCommand(RemoveLicense);
            }


            // Code that sends these messages can trigger export or the extended settings dialog,
            // and the export goes through the same size limit as the menu command.
            Messenger.Default.Register<ExportToFileMessage>(this,
                exportToFileMessage => { ExportHtmlAction(); });
            Messenger.Default.Register<ExtendedSettingsDialogMessage>(this,
                extendedDialog => { MainWindowService.OpenExtendedDialog(); });
        }

        /// <summary>
        /// IsExportPossible decides whether export is allowed; if it is not, the limit message is
        /// shown and no dialog opens. Otherwise the user picks a file, the HTML is written, a
        /// success box is shown, and that path becomes the next default name.
        /// </summary>
        private void ExportHtmlAction()
        {
            if (IsExportPossible)
            {
                string fileName;
                // Only a true dialog result proceeds; the remembered name is updated after the
                // export, so a cancelled dialog keeps the previous default.
                if (MainWindowService.ExportDialog(_exportFileName, out fileName) == true)
                {
                    Exporter.Instance.ExportToFile(fileName, true);
                    MessageBox.Show(Properties.Resources.MainWindowViewModel_ExportHtmlAction_HTML_file_exported,
                        Properties.Resources.MainWindowViewModel_ExportHtmlAction_Export_successful,
                        MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    _exportFileName = fileName;
                }
            }
            else
            {
                MainWindowService.ShowMessageLimitedExport();
            }
        }

        private void OpenHelpAction()
        {
            // Only German and English help files are expected, so any other language, for example
            // "fr", falls back to "en" and gives res/help_en.chm under the application path.
            string lang = AppSettings.Lang;

            if((lang != "de") && (lang != "en"))
            {
                lang = "en";
            }

            string helpFile = @"help_" + lang + @".chm";
            String cmdPath = Path.Combine(CalroTro.GlobalFunctions.GetApplicationPath(), "res", helpFile);
            // A missing file shows an error message instead of starting a process.
            if (File.Exists(cmdPath))
            {
                System.Diagnostics.Process.Start(cmdPath);
            }
            else
            {
                MainWindowService.ShowInfoMessage(
                CommonFormMakerControlsWPF.Properties.Resources.MainWindowViewModel_OpenHelpAction_Help_file_not_found__please_reinstall_the_application
                , CalroTro.CommonRes.Error);
            }
        }

        /// <summary>
        /// Uses the same guard as OpenRecentFile: the load is skipped when the user cancels the
        /// save prompt.
        /// </summary>
        public void OpenLastFile(string s)
        {
            if (!DoSaveCheck())
            {
                return;
            }

            ProjectLogic.Instance.Load(s);
        }

        private void CloseAction()
        {
            if (DoSaveCheck())
            {
                MainWindowService.Close();
            }
        }

        /// <summary>
        /// After the key file is removed, a synthetic LoadProject notification makes Update
        /// recompute the title and licence menu items from Model.IsLicensed.
        /// </summary>
        private void RemoveLicense()
        {
            if (MainWindowService.ShowWarningRemoveLicence())
            {
                new LicenceChecker(Model.LicensingAppData).RemoveActivationKeyFile();
                Update(ProjectLogic.NotificationType.LoadProject, null);
            }
        }

        private void OpenAction()
        {
            if (!DoSaveCheck())
            {
                return;
            }

            string fileName;
            if (MainWindowService.OpenDialog(out fileName))
            {
                ProjectLogic.Instance.Load(fileName);
            }
        }

        /// <summary>
        /// The startup order is as follows. A fresh project is created first, and the nag dialog
        /// appears for unlicensed use. Then either the first command-line argument is loaded
        /// (args[0] is the program itself) or the start wizard opens. Finally the title and the
        /// recent-file list are filled in.
        /// </summary>
        public override void Init()
        {
            base.Init();

            ProjectLogic.Instance.New();

            string[] args = Environment.GetCommandLineArgs();

            if (!Model.IsLicensed)
            {
                MainWindowService.ShowNagScreenDialog();
            }

            if (args.Length > 1)
            {
                ProjectLogic.Instance.Load(args[1]);
            }
            else
            {
                MainWindowService.NewFileDialog();
            }

            // Forces the title and licence menus to be computed, whichever branch ran above.
            Update(ProjectLogic.NotificationType.LoadProject, null);

            UpdateLRU(RecentlyUsedFiles.GetInstance().Items);
        }

        private void CopyHtmlAction()
        {
            // Generates the HTML through the same Exporter that file export uses and puts it on
            // the clipboard, then confirms with an info message.
            ClipboardHelper.CopyToClipboard(Exporter.Instance.GenerateHtml(true));
            MainWindowService.ShowInfoMessage(FormMakerUI.Properties.Resources.MainForm_txtMainFrmCopyToClipboard1, CommonRes.Information);
        }

        private void SaveAsAction()
        {

            string fileName;
            if(MainWindowService.SaveDialog(out fileName))
            {
                ProjectLogic.Instance.SaveAs(fileName);
                MainWindowService.TimerMessage(FormMakerUI.Properties.Resources.MainForm_FileSaved);
            }
        }

        /// <summary>
        /// Saves in place when ProjectLogic reports Saved; otherwise it falls through to the Save
        /// As dialog. DoSaveCheck relies on this path when the user answers Yes.
        /// </summary>
        private void SaveAction()
        {
            if (ProjectLogic.Instance.Saved)
            {
                ProjectLogic.Instance.Save();
                MainWindowService.TimerMessage(FormMakerUI.Properties.Resources.MainForm_FileSaved);
            }
            else
            {
                SaveAsAction();
            }
        }

        private void NewAction()
        {
            if (!DoSaveCheck())
            {
                return;
            }

            // The project is reset before the start wizard opens, so the wizard begins from the
            // new project.
            ProjectLogic.Instance.New();
            MainWindowService.NewFileDialog();
        }

        public void OpenRecentFile(string modelLastFileName)
        {
            if (!DoSaveCheck())
            {
                return;
            }
            ProjectLogic.Instance.Load(modelLastFileName);
        }

        /// <summary>
        /// Returns false when the user cancels, or when Yes leads to Save As and that dialog is
        /// cancelled.
        /// </summary>
        private bool DoSaveCheck()
        {
            // A clean project needs no prompt. A No answer, or any result other than Yes and
            // Cancel, skips saving and still returns true, so the caller proceeds without saving.
            if (ProjectLogic.Instance.Dirty)
            {
                MessageBoxResult result = MainWindowService.SaveFileQuestion();
                switch (result)
                {
                    case MessageBoxResult.Yes:
                        SaveAction();
                        if (!ProjectLogic.Instance.Saved)
                        {
                            return false;
                        }
                        break;
                    case MessageBoxResult.Cancel:
                        return false;
                }
            }
            return true;
        }

        public String Title
        {
            get
            {
                return _title;
            }
            set
            {
                Set(() => Title, ref _title, value);
            }
        }

        public Visibility VisbilityMainMenuUnlockFullVersion
        {
            get
            {
                return _visbilityMainMenuUnlockFullVersion;
            }
            set
            {
                Set(() => VisbilityMainMenuUnlockFullVersion, ref _visbilityMainMenuUnlockFullVersion, value);
            }
        }

        public Visibility VisbilityMainMenuRemoveLicence
        {
            get
            {
                return _visbilityMainMenuRemoveLicence;
            }
            set
            {
                Set(() => VisbilityMainMenuRemoveLicence, ref _visbilityMainMenuRemoveLicence, value);
            }
        }

        /// <summary>
        /// Declared with new, which hides a base member of the same name. Only LoadProject and
        /// Create notifications refresh the title and licence menu items; all other types are
        /// ignored. For example, a shown file name "order.frm" gives the title "order.frm - "
        /// followed by GetAppName().
        /// </summary>
        public new void Update(ProjectLogic.NotificationType type, object obj)
        {
            if ((type == ProjectLogic.NotificationType.LoadProject) ||
                    (type == ProjectLogic.NotificationType.Create))
            {
                Title = ProjectLogic.Instance.GetShownFileName() + @" - " + GetAppName();
                VisbilityMainMenuUnlockFullVersion = GetVisibilityOfMainMenuUnlockFullVersion();
                VisbilityMainMenuRemoveLicence = GetVisibilityOfMainMenuRemoveLicence();
            }
        }

        /// <summary>
        /// Store builds never offer unlocking; otherwise the item is visible only while the model
        /// is unlicensed, which is the opposite of the remove-licence item.
        /// </summary>
        private Visibility GetVisibilityOfMainMenuUnlockFullVersion()
        {
            if (Consts.WINSTOREAPP)
            {
                return Visibility.Collapsed;
            }
            if (!Model.IsLicensed)
            {
                return Visibility.Visible;
            }
            else
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Mirrors the unlock item: it is visible only for licensed non-store builds.
        /// </summary>
        private Visibility GetVisibilityOfMainMenuRemoveLicence()
        {
            if (Consts.WINSTOREAPP)
            {
                return Visibility.Collapsed;
            }
            if (Model.IsLicensed)
            {
                return Visibility.Visible;
            }
            else
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Adds an edition suffix to the fixed base name: the store edition label for store builds,
        /// the test-version resource text for unlicensed builds, or Standard or Professional
        /// according to AppType. Any other AppType leaves the name without a suffix.
        /// </summary>
        private string GetAppName()
        {
            string appName = "ZaltaRa";
            if (Consts.WINSTOREAPP)
            {
                appName = appName + " (Microsoft Store Edition)";
            }
            else
            {
                if (!Model.IsLicensed)
                {
                    appName = appName + " (" + FormMakerUI.Properties.Resources.NagDialog_Testversion + ")";
                }
                else
                {
                    switch (Model.LicensingAppData.AppType)
                    {
                        case AppType.Standard:
                            appName = appName + " (Standard Edition)";
                            break;
                        case AppType.Pro:
                            appName = appName + " (Professional Edition)";
                            break;
                    }
                }
            }


            return appName;
        }


        /// <summary>
        /// For example, an unlicensed non-store build with 5 form fields may export but one with 6
        /// may not; store and licensed builds are never limited.
        /// </summary>
        public bool IsExportPossible
        {
            get
            {
                if (Consts.WINSTOREAPP)
                {
                    return true;
                }
                if (Model.IsLicensed)
                {
                    return true;
                }
                if (Model.FormFields.Count <= 5)
                {
                    return true;
                }
                return false;
            }
        }

        public Visibility StoreVisibility
        {
            get
            {
                return _storeVisibility;
            }
            set
            {
                Set(() => StoreVisibility, ref _storeVisibility, value);
            }
        }

        /// <summary>
        /// Clears and refills the existing collection so that bindings to ListLru see the change in
        /// the same order as the given array. The null-conditional call lets this run before
        /// MainWindowService is set.
        /// </summary>
        public void UpdateLRU(string[] items)
        {
            ListLru.Clear();
            foreach (var item in items)
            {
                ListLru.Add(item);
            }
            MainWindowService?.UpdateLru();
        }

        /// <summary>
        /// Builds a template name prefix and hands it to ProjectLogic. Empty gives "default_", and
        /// every other type gives "wizard", then the platform separator, then a type-specific
        /// prefix; for example, Booking gives "wizard\booking_" on Windows.
        /// </summary>
        public void OpenTemplate(FormCreationWizardModel.TemplateType templateType)
        {

            string templateFileName = "";
            switch (templateType)
            {
                case FormCreationWizardModel.TemplateType.Empty:
                    templateFileName = templateFileName + "default_";
                    break;
                case FormCreationWizardModel.TemplateType.Appointment:
                    templateFileName = templateFileName + "wizard" + Path.DirectorySeparatorChar + "appointment_";
                    break;
                case FormCreationWizardModel.TemplateType.Contact:
                    templateFileName = templateFileName + "wizard" + Path.DirectorySeparatorChar + "contact_";
                    break;
                case FormCreationWizardModel.TemplateType.Booking:
                    templateFileName = templateFileName + "wizard" + Path.DirectorySeparatorChar + "booking_";
                    break;
                case FormCreationWizardModel.TemplateType.ReservationRestaurant:
                    templateFileName = templateFileName + "wizard" + Path.DirectorySeparatorChar + "reservation_restaurant_";
                    break;

            }
            FormMakerLogic.ProjectLogic.Instance.LoadTemplateFile(templateFileName);
            // Applied after the template is loaded, so the calendar language follows the current
            // app setting whichever template was chosen.
            FormMakerLogic.ProjectLogic.Instance.Model.CalendarLanguage = FormMakerLogic.AppSettings.Lang;
        }

        public void Preview()
        {
            ProjectLogic.Instance.Preview();
        }

        public void ExportWizard()
        {
            MainWindowService.OpenExportWizard();
        }

        /// <summary>
        /// Returns fixed updater settings: no automatic closing or updating, and the application
        /// terminates when an update is applied.
        /// </summary>
        public UpdaterData GetUpdateData()
        {
            UpdaterData updaterData = new UpdaterData
            {
                AppTitle = "ZaltaRa",
                AutoClose = false,
                AutoUpdate = false,
                TerminateApplicationOnUpdate = true

            };
            updaterData.SetVersionString("4.19.0");
            updaterData.UpdaterTitle = "ZaltaRa Software Update";
            updaterData.UpdateURL = "https://updates.example/versions/formmaker.php";
            LicenceChecker licenceChecker = new LicenceChecker(Model.LicensingAppData);

            return updaterData;
        }
    }
}
