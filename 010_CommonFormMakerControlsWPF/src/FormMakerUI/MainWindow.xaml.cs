/*
 * Main application window that implements IMainWindowService, so its view model, taken from the
 * window resources under the key ViewModel, can ask it to show dialogs, message boxes and status
 * messages. On first render the window hands itself to the view model as that service and
 * initialises it. When Consts.WINSTOREAPP is false, it then runs an update check in the background
 * that only proceeds if AppSettings.AutoUpdate is on. Menu and toolbar handlers open modal dialogs
 * owned by this window. The FTP upload and export wizard handlers first check
 * ViewModel.IsExportPossible and show the limited-export message instead when it is false.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using CommonFormMakerControlsWPF.Dialogs;
using CommonFormMakerControlsWPF.Dialogs.ExportWizard;
using LandaBex.Logic;
using DALicencing.Dialog;
using CalroTro;
using FormMakerLogic;
using FormMakerLogic.Export;
using FormMakerUI.ViewModels;
using FormMakerUI.ViewModels.Wizards.StartWizard;
using FormMakerUI.Views;
using FormMakerUI.Views.Wizards.StartWizard;
using FTP.UIWPF;
using Microsoft.Win32;
using UpdaterLogic;
using UpdaterWpf;
using MessageBox = System.Windows.MessageBox;
using Mouse = System.Windows.Input.Mouse;

namespace FormMakerUI
{
    public partial class MainWindow : IMainWindowService
    {
        /// <summary>
        /// Set on the first content render so the view model setup and update check in
        /// OnContentRendered run only once for this window.
        /// </summary>
        private bool _shown;
        /// <summary>
        /// Both file dialogs are created once and kept, so values such as FileName left by an
        /// earlier ShowDialog stay on the instance for the next call.
        /// </summary>
        private readonly OpenFileDialog _openFileDialog;
        private readonly SaveFileDialog _saveFileDialog;

        public MainWindow()
        {
            InitializeComponent();

            // Called after InitializeComponent because MainMenu only exists once the XAML has been
            // loaded.
            MenuUtils.ReplaceCtrl(MainMenu.Items);
            _openFileDialog = new OpenFileDialog
            {
                Filter = Properties.Resources.FileFilter,
                FilterIndex = 0
            };
            // Proposes form.daf as the default name; both dialogs share the same filter resource.
            _saveFileDialog = new SaveFileDialog
            {
                Filter = Properties.Resources.FileFilter,
                FilterIndex = 0,
                FileName = "form.daf"
            };
        }

        /// <summary>
        /// async void is required because this overrides a void method; the awaited update check
        /// lets the handler give control back to the dispatcher while the check runs.
        /// </summary>
        protected override async void OnContentRendered(EventArgs e)
        {
            base.OnContentRendered(e);

            // Later ContentRendered notifications stop here.
            if (_shown)
            {
                return;
            }

            _shown = true;
            // The service is assigned before Init so that any call the view model makes through
            // MainWindowService during Init reaches this window.
            ViewModel.MainWindowService = this;
            ViewModel.Init();

            //Check for updates on startup    
            if (!Consts.WINSTOREAPP)
            {
                // Task.Run moves UpdateCheck onto a thread-pool thread.
                await Task.Run(UpdateCheck);
            }
        }

        private void UpdateCheck()
        {
            // With AutoUpdate off there is no startup check; the menu command in
            // MenuCheckForUpdates_Click still works.
            if (!AppSettings.AutoUpdate)
            {
                return;
            }

            var checker = new UpdateChecker(GetUpdateData());
            checker.Check(this.MainMenu, false);
        }
        /// <summary>
        /// Builds the updater settings for the startup check only; the manual menu command takes
        /// its data from ViewModel.GetUpdateData instead.
        /// </summary>
        private UpdaterData GetUpdateData()
        {
            var updaterData = new UpdaterData
            {
                AppTitle = "FormMaker",
                AutoClose = false,
                AutoUpdate = false,
                TerminateApplicationOnUpdate = true
            };
            updaterData.SetVersionString("4.19.0");
            updaterData.UpdaterTitle = "FormMaker Software Update";
            updaterData.UpdateURL = "https://updates.example/versions/formmaker.php";
            updaterData.UpdateLicenseCheck = new DALicencing.DummyUpdateLicenseChecker();
            return updaterData;
        }

        /// <summary>
        /// Get the mainwindow viewmodel
        /// </summary>
        public MainWindowViewModel ViewModel => (MainWindowViewModel)Resources["ViewModel"];

        /// <summary>
        /// Shows the wizard dialog for new file creation.
        /// If a template is selected, the wizard data is applied
        /// </summary>
        public void NewFileDialog()
        {
            // The wizard gets the view model as its StartWizard and this window as owner, so it
            // opens modally over the main window.
            var window = new FormCreationWizardWindow
            {
                Model =
                {
                    StartWizard = ViewModel
                },
                Owner = this
            };
            window.ShowDialog();
            // Open and OK are handled separately: Open loads the file named in LastFileName as a
            // recent file, and any other result leaves the current project as it is.
            if (window.Model.Result == FormCreationWizardModel.WizardResult.Open)
            {
                ViewModel.OpenRecentFile(window.Model.LastFileName);
            }
            if (window.Model.Result == FormCreationWizardModel.WizardResult.OK)
            {
                // The template is opened first and the wizard data applied afterwards, so the
                // wizard's entries are written into the model after the template has been loaded.
                ViewModel.OpenTemplate(window.Model.SelectedTemplateType);
                window.Model.ApplyDataToModel();
            }
        }

        /// <summary>
        /// Show the nagscreen dialog
        /// </summary>
        public void ShowNagScreenDialog()
        {
            var dialog = new DlgNagScreen(ViewModel.Model.LicensingAppData) { Owner = this };
            // Subscribes before ShowDialog because the event is raised while the modal dialog is
            // open.
            dialog.LicensingSucceeded += NagScreen_LicensingSucceeded;
            dialog.ShowDialog();
        }

        private void NagScreen_LicensingSucceeded(object sender, object e)
        {
            // The event argument is unboxed as a bool; only true closes the dialog and sends
            // DataChanged to the view model.
            if ((bool)e)
            {
                ((DlgNagScreen)sender).Close();
                ViewModel.Update(ProjectLogic.NotificationType.DataChanged, null);
            }
        }
        
        /// <summary>
        /// Ask, if license should be removed
        /// </summary>
        public bool ShowWarningRemoveLicence()
        {
            //Message
            string message = Properties.Resources.Message_RemoveLicence;
            //Caption
            string caption = Properties.Resources.Message_RemoveLicence_Title;
            // No is the default button, and any answer other than Yes, including closing the box,
            // returns false.
            if (MessageBox.Show(message, caption, System.Windows.MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No) == MessageBoxResult.Yes)
            {
                return true;
            }

            return false;
        }

        public void ShowInfoMessage(string msg, string header)
        {
            MessageBox.Show(msg, header, System.Windows.MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>
        /// Show save file dialog
        /// </summary>
        /// <returns>The result</returns>
        public MessageBoxResult SaveFileQuestion()
        {
#pragma warning disable 618
            return MessageBox.Show(Properties.Resources.MainForm_txtMainFrmSave1,
                Properties.Resources.MainForm_txtMainFrmSave2, System.Windows.MessageBoxButton.YesNoCancel,
                MessageBoxImage.Question);
#pragma warning restore 618
        }

        /// <summary>
        /// Show open file dialog
        /// </summary>
        /// <param name="fileName">The file name</param>
        /// <returns>Ok or not</returns>
        public bool OpenDialog(out string fileName)
        {
            // ShowDialog returns bool?, and a null result is treated the same as a cancel.
            if (_openFileDialog.ShowDialog()??false)
            {
                fileName = _openFileDialog.FileName;
                return true;
            }

            // On cancel fileName becomes an empty string, because out parameters must be assigned
            // on every path.
            fileName = "";
            return false;
        }

        /// <summary>
        /// Show save file dialog
        /// </summary>
        /// <param name="fileName">The filename</param>
        /// <returns>Ok or not</returns>
        public bool SaveDialog(out string fileName)
        {
            if (_saveFileDialog.ShowDialog()??false)
            {
                fileName = _saveFileDialog.FileName;
                return true;
            }

            fileName = "";
            return false;
        }
        
        /// <summary>
        /// Show a message in the status bar for last 2 seconds
        /// </summary>
        /// <param name="msg">The message</param>
        public void TimerMessage(string msg)
        {
            // Create new DispatcherTimer and set up
            DispatcherTimer Timer = new DispatcherTimer
            {
                Interval = TimeSpan.FromSeconds(2)
            };
            // Each call creates its own timer; the tick handler stops the timer that fired, so
            // each timer ticks once, two seconds after the call.
            Timer.Tick += Timer_Tick;

            Timer.Start();

            // Show the message
            TimerMessageItem.Content = msg;
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            ((DispatcherTimer)sender).Stop();
            TimerMessageItem.Content = "";
        }

        private void MenuAbout_Click(object sender, RoutedEventArgs e)
        {
            var window = new AboutWindow { Owner = this };
            window.ShowDialog();
        }

        /// <summary>
        /// Update last recently used files
        /// </summary>
        public void UpdateLru()
        {
            // The menu is cleared and rebuilt from ViewModel.ListLru on every call, one item per
            // file name, with that name as header.
            MenuLastFiles.Items.Clear();
            var lru = ViewModel.ListLru;
            foreach (string fileName in lru)
            {
                MenuItem item = new MenuItem
                {
                    Header = fileName
                };
                // The click handler reads the file name back from Header, so the header must hold
                // the plain path string.
                item.Click += LruItemClick;
                MenuLastFiles.Items.Add(item);
            }
        }
        
        /// <summary>
        /// Show a save file export dialog
        /// </summary>
        /// <param name="fileName">The filename</param>
        /// <param name="targetFileName">The output filename</param>
        /// <returns></returns>
        public bool? ExportDialog(string fileName, out string targetFileName)
        {
            // targetFileName stays empty unless the user confirms; the nullable ShowDialog result
            // is passed straight through to the caller.
            targetFileName = "";
            SaveFileDialog dlg = new SaveFileDialog
            {
                FileName = fileName,
                Filter = Properties.Resources.MainWindow_ExportDialog_Filter
            };
            var success = dlg.ShowDialog(this);
            if (success == true)
            {
                targetFileName = dlg.FileName;
            }

            return success;
        }

        /// <summary>
        /// Show extended settings dialog
        /// </summary>
        public void OpenExtendedDialog()
        {
            var dialog = new ExtendedSettingsDialog();
            dialog.Owner = this;
            dialog.ShowDialog();
        }

        private void LruItemClick(object sender, RoutedEventArgs e)
        {
            // If the sender is not a MenuItem or its header is not a string, null is passed to
            // OpenLastFile.
            ViewModel.OpenLastFile((sender as MenuItem)?.Header as string);
        }

        private void MenuShowHtmlCode_Click(object sender, RoutedEventArgs e)
        {
            new CommonFormMakerControlsWPF.Dialogs.HtmlWindow
            {
                // The HTML is generated when the menu item is clicked, from Exporter.Instance with
                // argument true.
                Owner = this, Html = Exporter.Instance.GenerateHtml(true)
            }.ShowDialog();
        }

        private void MenuManageTemplates_Click(object sender, RoutedEventArgs e)
        {
            new ManageTemplatesManageTemplateDialog
            {
                Owner = this,
            }.ShowDialog();
        }

        private void MenuSettings_Click(object sender, RoutedEventArgs e)
        {
            new SettingsWindow
            {
                Owner = this
            }.ShowDialog();
        }

        private void MenuFormmailLinks_OnClick(object sender, RoutedEventArgs e)
        {
            new FormmailerWindow
            {
                Owner = this
            }.ShowDialog();
        }
        
        private void ButtonFtpUpload_OnClick(object sender, RoutedEventArgs e)
        {
            // Same export limit check as the export wizard; when export is not possible only the
            // limited-export message is shown.
            if (!ViewModel.IsExportPossible)
            {
                ShowMessageLimitedExport();
                return;
            }

            // Dialog values come from the current project model so the last used profile, file
            // name and folder are offered again.
            var uploadDialog = new FTPFileUploadDialog
            {
                Owner = this,
                FtpProfileID = ProjectLogic.Instance.Model.FtpProfile,
                FileName = ProjectLogic.Instance.Model.FtpUploadFileName,
                IsFileNameEditable = true,
                CurrentFolder = ProjectLogic.Instance.Model.FtpFolder,
                AutoCloseAfterUpload = true
            };

            // The form is exported to a temporary file before the dialog opens, and the dialog
            // uploads that file as LocalFile; a null result shows an error box and abandons the
            // upload.
            var tempFileName = ProjectLogic.Instance.ExportToTemp();
            if (tempFileName == null)
            {
                MessageBox.Show(CommonRes.ErrorTempFolder, CommonRes.Error, System.Windows.MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            uploadDialog.LocalFile = tempFileName;

            uploadDialog.ShowDialog();
            
            // After the dialog closes, profile and file name are written back only when non-empty,
            // so an empty value keeps the previous setting, while the folder is always copied
            // back.
            if (uploadDialog.FtpProfileID != "")
            {
                ProjectLogic.Instance.Model.FtpProfile = uploadDialog.FtpProfileID;
            }
            if (uploadDialog.FileName != "")
            {
                ProjectLogic.Instance.Model.FtpUploadFileName = uploadDialog.FileName;
            }
            ProjectLogic.Instance.Model.FtpFolder = uploadDialog.CurrentFolder;
        }

        /// <summary>
        /// Show the export wizard (with the same limit check as the toolbar button)
        /// </summary>
        public void OpenExportWizard() => ButtonExportAssistant_OnClick(this, null);

        private void ButtonExportAssistant_OnClick(object sender, RoutedEventArgs e)
        {
            // OpenExportWizard also reaches this check, since it calls this handler with a null
            // event argument, which is never read.
            if (!ViewModel.IsExportPossible)
            {
                ShowMessageLimitedExport();
                return;
            }

            new ExportWizardWindow { Owner = this }.ShowDialog();
        }

        private void MenuCheckForUpdates_Click(object sender, RoutedEventArgs e)
        {
            // The manual check uses ViewModel.GetUpdateData, not this window's GetUpdateData, and
            // runs regardless of AppSettings.AutoUpdate.
            var dialog = new UpdaterDialog(ViewModel.GetUpdateData())
            {
                Owner = this
            };
            dialog.ShowDialog();
        }

        /// <summary>
        /// Show message about the limited export
        /// </summary>
        public void ShowMessageLimitedExport()
        {
            //Message
            string message = Properties.Resources.Message_LimitedExport.Replace("{number}",
                5.ToString());
            //Caption
            string caption = Properties.Resources.Message_LimitedExport_Title;
            // The {number} placeholder in the message is replaced with 5; answering Yes opens
            // Properties.Resources.Shop_URL through Process.Start, and No just closes the box.
            if (MessageBox.Show(message, caption, System.Windows.MessageBoxButton.YesNo, MessageBoxImage.Asterisk) == MessageBoxResult.Yes)
            {
                System.Diagnostics.Process.Start(Properties.Resources.Shop_URL);
            }
        }

    }
}
