/*
 * Main window view model. It connects the file commands (new, open, save, save as, close, recent
 * files), HTML preview, clipboard copy and export, help and licence removal to the OfProjectLogic
 * singleton, and shows every dialog through MainWindowService. It listens to project and
 * recent-file notifications, and Update rebuilds the window title and the licence menu
 * visibilities on TitleChanged or Load. Each action that would replace the current project goes
 * through DoSaveCheck first. Init needs MainWindowService to be set: it starts an empty project,
 * checks for old-style keys, may show the nag screen and then loads the command-line file or opens
 * the new-file dialog.
 */
using CommonFormMakerControlsWPF.ViewModels;
using DALicencing.LicenceLogic;
using CalroTro;
using FormMakerLogic;
using FormMakerLogic.Extensions;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using OrderFormLogic;
using OrderFormLogic.Export;
using OrderFormUI.Properties;
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using LanleBex;
using CommonFormMakerControlsWPF.Messages;
using UpdaterLogic;

namespace OrderFormUI.ViewModels
{
    public class MainWindowViewModel : AViewModelBase, IModelListener, ILRUListener
    {
        private string _title = "DA-BestellFormular";
        /// <summary>
        /// Before the first Update, the unlock item starts Collapsed, while remove licence and
        /// StoreVisibility start at the enum default, Visible.
        /// </summary>
        private Visibility _visbilityMainMenuUnlockFullVersion = Visibility.Collapsed;
        private Visibility _visbilityMainMenuRemoveLicence;
        private Visibility _storeVisibility;
        public IMainWindowService MainWindowService { get; set; }

        public ObservableCollection<string> ListLru { get; } = new ObservableCollection<string>();

        //Commands
        public ICommand CommandNew { get; }
        public ICommand CommandOpen { get; }
        public ICommand CommandSave { get; }
        public ICommand CommandSaveAs { get; }
        public ICommand CommandCopyHtml { get; }
        public ICommand CommandClose { get; }
        public ICommand CommandStartWizard { get; }
        public ICommand CommandOpenHelp { get; }
        public ICommand CommandOpenPreview { get; }
        public ICommand CommandOpenNagSreen { get; }
        public ICommand CommandExportHtml { get; }
        public ICommand CommandRemoveLicense { get; }
        /// <summary>
        /// The name suggested by the next export dialog; it changes only after a successful export.
        /// </summary>
        private string _exportFileName = "form.html";

        [SuppressMessage("ReSharper", "ExplicitCallerInfoArgument")]
        public MainWindowViewModel()
        {
            // The project logic and the recent-files list now call back into Update and UpdateLRU.
            OfProjectLogic.Instance.Listeners.Add(this);
            RecentlyUsedFiles.AppName = "DA-BestellFormular";
            RecentlyUsedFiles.GetInstance().Listener.Add(this);

            // Fills the licensing data shown by the nag screen. The image path depends on the
            // language and is built from the current working directory, while help files are
            // looked up under the application path.
            Model.LicensingAppData.NagScreenTitle = Resources.NagDialog_Testversion+" DA-BestellFormular";
            Model.LicensingAppData.NagScreenDescriptionText = Resources.NagDialog_Text;
            if (OfAppSettings.Lang == "de")
            {
                Model.LicensingAppData.Image = Directory.GetCurrentDirectory() + @"\res\img\shareware-da-bestellformular.png";
            }
            else
            {
                Model.LicensingAppData.Image = Directory.GetCurrentDirectory() + @"\res\img\shareware-da-orderform.png";
            }
            Model.LicensingAppData.PurchaseLink = Resources.Shop_URL2;

            // Store builds hide the store-related UI; in other builds StoreVisibility keeps its
            // initial Visible.
            if (OfConsts.WINSTOREAPP)
            {
                StoreVisibility = Visibility.Collapsed;
            }
            
            CommandNew = new RelayCommand(NewAction);
            CommandSave = new RelayCommand(SaveAction);
            CommandSaveAs = new RelayCommand(SaveAsAction);
            CommandCopyHtml = new RelayCommand(CopyHtmlAction);
            CommandOpen = new RelayCommand(OpenAction);
            CommandClose = new RelayCommand(CloseAction);
            // The lambdas read MainWindowService when they run, not when they are built, so the
            // service can be assigned after construction.
            CommandStartWizard = new RelayCommand(() => MainWindowService.NewFileDialog());
            CommandOpenHelp = new RelayCommand(OpenHelpAction);
            CommandOpenPreview =
                new RelayCommand(() =>
                {
                    try
                    {
                        // A declined old-template warning cancels the preview; any exception from
                        // the preview shows the export error.
                        if (!CheckTemplate()) return;
                        OfProjectLogic.Instance.Preview();
                    }
                    catch
                    {
                        ShowExportErrorMessage();
                    }
                });
            CommandOpenNagSreen = new RelayCommand(() => MainWindowService.ShowNagScreenDialog());
            CommandExportHtml = new RelayCommand(ExportHtmlAction);
            // In Store builds CommandRemoveLicense stays null, so anything bound to it gets no
            // command.
            if (!OfConsts.WINSTOREAPP)
            {
                CommandRemoveLicense = new RelayCommand(RemoveLicense);
            }

            // An ExportToFileMessage from anywhere runs the same export path as the menu. The
            // ExtendedSettingsDialogMessage registration also receives the message that
            // ShowExportErrorMessage sends.
            Messenger.Default.Register<ExportToFileMessage>(this, exportToFileMessage => { ExportHtmlAction(); });
            Messenger.Default.Register<ExtendedSettingsDialogMessage>(this,
                extendedDialog => { MainWindowService.OpenExtendedDialog(); });
        }

        public void ShowExportErrorMessage()
        {
            MainWindowService.ShowInfoMessage(Resources.MainWindowViewModel_ShowExportErrorMessage, CommonRes.Error);
            // Sending this message opens the extended settings dialog through the registration in
            // the constructor, right after the error text.
            Messenger.Default.Send(new ExtendedSettingsDialogMessage());
        }

        private void ExportHtmlAction()
        {
            // An unlicensed, non-Store build with more than five item fields gets the
            // limited-export message instead of a file dialog.
            if (IsExportPossible)
            {
                if (!CheckTemplate()) return;
                var isSaved = MainWindowService.ExportDialog(_exportFileName, out var fileName);
                // Any result other than true is treated as a cancelled dialog.
                if (isSaved == true)
                {
                    try
                    {
                        OfExporter.Instance.ExportToFile(fileName, true);
                        MessageBox.Show(Resources.MainWindowViewModel_ExportHtmlAction_HTML_file_exported,
                            Resources.MainWindowViewModel_ExportHtmlAction_Export_successful, MessageBoxButton.OK,
                            MessageBoxImage.Information);
                        _exportFileName = fileName;
                    }
                    catch
                    {
                        ShowExportErrorMessage();
                    }
                }
            }
            else
            {
                MainWindowService.ShowMessageLimitedExport();
            }
        }

        private void OpenHelpAction()
        {
            // Only de and en have help files; any other language falls back to English, so "fr"
            // opens help_en.chm from the res folder.
            string lang = OfAppSettings.Lang;
            if (lang != "de" && lang != "en")
            {
                lang = "en";
            }

            string file = "help_" + lang + ".chm";
            string helpFile = Path.Combine(CalroTro.GlobalFunctions.GetApplicationPath(), "res", file);
            if (File.Exists(helpFile))
            {
                System.Diagnostics.Process.Start(helpFile);
                return;
            }
            MainWindowService.ShowInfoMessage(CommonFormMakerControlsWPF.Properties.Resources.MainWindowViewModel_OpenHelpAction_Help_file_not_found__please_reinstall_the_application, CommonRes.Error);
        }

        public void OpenLastFile(string s)
        {
            // Cancelling the save prompt keeps the current project open.
            if (!DoSaveCheck()) return;
            OfProjectLogic.Instance.Load(s);
        }

        private void CloseAction()
        {
            if (DoSaveCheck())
            {
                MainWindowService.Close();
            }
        }

        private void RemoveLicense()
        {
            // Removes the activation key only after the user confirms, then refreshes the title
            // and menu visibilities through Update.
            if (MainWindowService.ShowWarningRemoveLicence())
            {
                var checker = new LicenceChecker(Model.LicensingAppData);

                checker.RemoveActivationKeyFile();

                Update(ProjectLogic.NotificationType.TitleChanged,null);
            }
        }

        private void OpenAction()
        {
            if (!DoSaveCheck()) return;
            if (MainWindowService.OpenDialog(out var fileName))
            {
                OfProjectLogic.Instance.Load(fileName);
            }
        }

        public override void Init()
        {
            // Starts from an empty project; a file named on the command line replaces it below.
            OfProjectLogic.Instance.New();

            // GetCommandLineArgs puts the executable path at index 0, so args[1] is the first real
            // argument; any further arguments are ignored.
            var args = Environment.GetCommandLineArgs();

            if (!OfConsts.WINSTOREAPP)
            {
                OldRegKeyLicensing();
            }

            // Unlicensed installs see the nag screen on every start before the project or the
            // wizard appears.
            if (!Model.IsLicensed)
            {
                //Nag Sreen on first start
                MainWindowService.ShowNagScreenDialog();
            }

            if (args.Length > 1)
            {
                OfProjectLogic.Instance.Load(args[1]);
            }
            else
            {
                MainWindowService.NewFileDialog();
            }

            // Sets the first title and menu visibilities and fills the recent-files list.
            Update(ProjectLogic.NotificationType.TitleChanged, null);
            UpdateLRU(RecentlyUsedFiles.GetInstance().Items);
        }

        /// <summary>
        /// Clones the licensing data twice, once as Full and once as Professional, and checks each
        /// with OldKeyChecker. Full is checked first, and the first registered one is converted and
        /// ends the method, so Full wins when both match.
        /// </summary>
        private void OldRegKeyLicensing()
        {
            var dalFullData = Model.LicensingAppData.Clone();
            dalFullData.AppType = AppType.Full;
            var dalPrestaData = Model.LicensingAppData.Clone();
            dalPrestaData.AppType = AppType.Professional;

            var dalFullDataChecker = new OldKeyChecker(dalFullData);
            var dalPrestaChecker = new OldKeyChecker(dalPrestaData);

            if (dalFullDataChecker.IsRegistered())
            {
                //update LicenceFile
                var licenceChecker = new LicenceChecker(dalFullData);
                // Runs the async conversion on the thread pool and blocks on Result until it ends.
                // Because the lambda starts outside the UI SynchronizationContext, its awaits do
                // not need the blocked UI thread to resume. The returned value is discarded.
                _ = Task.Run(async () =>
                {
                    return await licenceChecker.ChangeOldSerialFileToNewActivationFile();
                }).Result;
                Update(ProjectLogic.NotificationType.TitleChanged, null);
                return;
            }

            if (dalPrestaChecker.IsRegistered())
            {
                //do Update LicenceFile
                var licenceChecker = new LicenceChecker(dalPrestaData);
                _ = Task.Run(async () =>
                {
                    return await licenceChecker.ChangeOldSerialFileToNewActivationFile();
                }).Result;
                Update(ProjectLogic.NotificationType.TitleChanged, null);
                return;
            }
        }


        private void CopyHtmlAction()
        {
            //CopyToClipboard
            
            if (!CheckTemplate()) return;
            try
            {
                // Builds the HTML in memory and copies it to the clipboard; any failure shows the
                // export error and the extended settings dialog.
                DAClipboard.CopyToClipboard(OfExporter.Instance.GenerateHtml(true));
                MainWindowService.ShowInfoMessage(Resources.MainForm_txtMainFrmCopyToClipboard1, CommonRes.Information);    
            }
            catch
            {
                ShowExportErrorMessage();
            }
        }

        public bool CheckTemplate()
        {
            // With template checking turned off, every export proceeds.
            if (!OfAppSettings.CheckTemplate) return true;

            // Otherwise export goes ahead when the template is current, or when it is old and the
            // user accepts the warning.
            return !TemplateVersionChecker.IsOldTemplate() || MainWindowService.ExportWarningOldTemplate();
        }

        private void SaveAsAction()
        {
            // A cancelled dialog saves nothing and shows no message.
            if (MainWindowService.SaveDialog(out var fileName))
            {
                OfProjectLogic.Instance.SaveAs(fileName);
                MainWindowService.TimerMessage(Resources.MainForm_FileSaved);
            }
        }

        private void SaveAction()
        {
            // A project that OfProjectLogic reports as Saved is written in place; otherwise the
            // user is asked for a file through Save As.
            if (OfProjectLogic.Instance.Saved)
            {
                OfProjectLogic.Instance.Save();
                MainWindowService.TimerMessage(Resources.MainForm_FileSaved);
            }
            else
            {
                SaveAsAction();
            }
        }

        private void NewAction()
        {
            if (!DoSaveCheck()) return;
            OfProjectLogic.Instance.New();
            // The project is reset before the new-file dialog opens.
            MainWindowService.NewFileDialog();
        }

        public void OpenRecentFile(string modelLastFileName)
        {
            if (!DoSaveCheck()) return;
            OfProjectLogic.Instance.Load(modelLastFileName);
        }

        //return false: user hit the cancel button
        private bool DoSaveCheck()
        {
            if (OfProjectLogic.Instance.Dirty) //if current project dirty, ask if he wants to save it 
            {
                var result = MainWindowService.SaveFileQuestion();
                // Yes saves and continues (Save As if the project was never saved). No continues
                // without saving. Cancel, or cancelling the Save As dialog, stops the caller.
                switch (result)
                {
                    case MessageBoxResult.Yes:
                        SaveAction();
                        if (!OfProjectLogic.Instance.Saved) return false;
                        break;
                    case MessageBoxResult.No:
                        break;
                    case MessageBoxResult.Cancel:
                        return false;
                }
            }

            // Reached when the project is clean, when the user chose No, or when saving succeeded;
            // any other MessageBoxResult also lands here.
            return true;
        }

        public string Title
        {
            get => _title;
            set => Set(() => Title, ref _title, value);
        }

        public Visibility VisbilityMainMenuUnlockFullVersion
        {
            get => _visbilityMainMenuUnlockFullVersion;
            set => Set(() => VisbilityMainMenuUnlockFullVersion, ref _visbilityMainMenuUnlockFullVersion, value);
        }

        public Visibility VisbilityMainMenuRemoveLicence
        {
            get => _visbilityMainMenuRemoveLicence;
            set => Set(() => VisbilityMainMenuRemoveLicence, ref _visbilityMainMenuRemoveLicence, value);
        }

        public void Update(ProjectLogic.NotificationType type, object obj)
        {
            if (type == ProjectLogic.NotificationType.TitleChanged || type == ProjectLogic.NotificationType.Load)
            {
                // The title is the shown file name, then " - ", then the app name with its edition
                // suffix.
                Title = OfProjectLogic.Instance.GetShownFileName() + @" - " +
                        GetAppName();
                VisbilityMainMenuUnlockFullVersion = GetVisibilityOfMainMenuUnlockFullVersion();
                VisbilityMainMenuRemoveLicence = GetVisibilityOfMainMenuRemoveLicence();
            }
        }

        /// <summary>
        /// Store builds hide the unlock item; otherwise it is shown only while unlicensed, the
        /// mirror of GetVisibilityOfMainMenuRemoveLicence.
        /// </summary>
        private Visibility GetVisibilityOfMainMenuUnlockFullVersion()
        {
            if (OfConsts.WINSTOREAPP)
            {
                return Visibility.Collapsed;
            }

            if (Model.IsLicensed)
            {
                return Visibility.Collapsed;
            }

            return Visibility.Visible;
        }

        /// <summary>
        /// Store builds hide remove licence; otherwise it is shown only while licensed.
        /// </summary>
        private Visibility GetVisibilityOfMainMenuRemoveLicence()
        {
            if (OfConsts.WINSTOREAPP)
            {
                return Visibility.Collapsed;
            }

            if (!Model.IsLicensed)
            {
                return Visibility.Collapsed;
            }

            return Visibility.Visible;
        }

        private string GetAppName()
        {
            var docTitle = "DA-BestellFormular";
            // The Store suffix takes precedence over licensing. A licensed AppType other than Full
            // or Professional gets no suffix.
            if (OfConsts.WINSTOREAPP)
            {
                docTitle += @" (Microsoft Store Edition)";
            }
            else if (!Model.IsLicensed)
            {
                docTitle = docTitle + @" (" + Resources.NagDialog_Testversion + ")";
            }
            else
            {
                switch (Model.LicensingAppData.AppType)
                {
                    case AppType.Full:
                        docTitle += @" (Standard Edition)";
                        break;
                    case AppType.Professional:
                        docTitle += @" (Professional Edition)";
                        break;
                }
            }

            return docTitle;
        }

        public bool IsExportPossible
        {
            get
            {
                // Store and licensed builds can always export. An unlicensed build can export at
                // most five item fields, so 5 passes and 6 fails.
                if (OfConsts.WINSTOREAPP)
                {
                    return true;
                }
                else if (Model.IsLicensed)
                {
                    return true;
                }
                else if (Model.ItemFields.Count <= 5)
                {
                    return true;
                }

                return false;
            }
        }

        public Visibility StoreVisibility
        {
            get => _storeVisibility;
            set => Set(() => StoreVisibility, ref _storeVisibility, value);
        }

        public void UpdateLRU(string[] items)
        {
            // Rebuilds the list from the given array; MainWindowService may still be null, and in
            // that case only the list changes.
            ListLru.Clear();
            foreach (var s in items)
            {
                ListLru.Add(s);
            }

            MainWindowService?.UpdateLru();
        }

        public UpdaterData GetUpdateData()
        {
            // The updater neither closes nor updates automatically, and the application is
            // terminated when an update is installed.
            var data = new UpdaterData
            {
                AppTitle = Resources.ApplicationName,
                AutoClose = false,
                AutoUpdate = false,
                TerminateApplicationOnUpdate = true
            };
            data.SetVersionString("4.16.0");
            data.UpdaterTitle = Resources.ApplicationName+" Software Update";
            data.UpdateURL = "https://updates.example/versions/orderform.php";
            return data;
        }
    }
}
