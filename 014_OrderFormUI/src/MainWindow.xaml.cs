/*
 * Implements the main window's side of IMainWindowService, which lets the view model stored in the
 * window's XAML resources show dialogs, message boxes and file pickers without touching WPF
 * itself. The constructor applies the theme, builds reusable open and save dialogs and registers
 * order-form placeholders on the mail text panel. On the first render the window hands itself to
 * the view model, runs its Init and then the automatic update check, which is skipped when
 * WINSTOREAPP is set. Menu and button handlers open modal dialogs owned by this window, and the
 * FTP upload and export wizard first check IsExportPossible and CheckTemplate.
 */
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using CommonFormMakerControlsWPF.Dialogs;
using CommonFormMakerControlsWPF.Dialogs.ExportWizard;
using OrderFormUI.Dialogs;
using DALicencing.Dialog;
using CalroTro;
using LandaBex;
using FormMakerLogic;
using FormMakerLogic.Placeholder;
using FTP.UIWPF;
using Microsoft.Win32;
using OrderFormLogic;
using OrderFormLogic.Export;
using OrderFormLogic.Placeholders;
using OrderFormUI.ViewModels;
using OrderFormUI.Views;
using UpdaterLogic;
using UpdaterWpf;

namespace OrderFormUI
{
    /// <summary>
    /// Main window
    /// </summary>
    public partial class MainWindow : IMainWindowService
    {
        #region Fields

        /// <summary>
        /// Guard flag so the setup in OnContentRendered runs only once, even if the rendering
        /// override is called again.
        /// </summary>
        private bool _shown; // Main window content is rendered.
        /// <summary>
        /// The open and save dialogs are created once and reused, so a file name chosen in one call
        /// stays in the instance for the next call.
        /// </summary>
        private readonly OpenFileDialog _openFileDialog;
        private readonly SaveFileDialog _saveFileDialog;

        #endregion

        #region Construction

        /// <summary>
        /// Constructor
        /// </summary>
        public MainWindow()
        {
            // The theme is set before InitializeComponent, so the controls built from XAML are
            // created under it.
            Telerik.Windows.Controls.StyleManager.ApplicationTheme = Logic.TelerikThemeFactory.GetTheme(OfAppSettings.Theme);
            InitializeComponent();
            LandaBex.Logic.MenuUtils.ReplaceCtrl(MainMenu.Items);

            _openFileDialog = new OpenFileDialog
            {
                Filter = Properties.Resources.FileFilter,
                FilterIndex = 0
            };
            // New projects are offered "form.dab" as the default save name.
            _saveFileDialog = new SaveFileDialog
            {
                Filter = Properties.Resources.FileFilter,
                FilterIndex = 0,
                FileName = "form.dab"
            };

            // The start and end placeholder controls each get their own OrderFormPlaceholders
            // instance.
            MailTextPanel.EndPlaceHolderControl.PlaceHolderProviders.Add(new OrderFormPlaceholders());
            MailTextPanel.StartPlaceHolderControl.PlaceHolderProviders.Add(new OrderFormPlaceholders());
        }

        /// <summary>
        /// Override when content is rendered
        /// </summary>
        /// <param name="e"></param>
        protected override async void OnContentRendered(System.EventArgs e)
        {
            base.OnContentRendered(e);
            // The flag is set before any await, so a second call returns here instead of
            // initializing the view model twice.
            if (_shown) return;
            _shown = true;

            // The service is assigned before Init, so anything Init triggers can already call back
            // into this window.
            ViewModel.MainWindowService = this;
            ViewModel.Init();

            // When WINSTOREAPP is set, no update check is made.
            if (!OfConsts.WINSTOREAPP)
            {
                await UpdateCheck();
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Reference to viewmodel. For external usage.
        /// </summary>
        public MainWindowViewModel ViewModel => (MainWindowViewModel)Resources["ViewModel"];

        #endregion

        #region Dialogs & Windows etc

        /// <summary>
        /// Opens the new dialog
        /// </summary>
        public void NewFileDialog()
        {
            var dlgNewFile = new FormChooserDialog
            {
                Owner = this
            };
            // ShowDialog blocks until the chooser closes; its view model then holds the user's
            // choice.
            dlgNewFile.ShowDialog();

            // The three results are checked one by one; any other result, such as a closed dialog,
            // leaves the current project untouched.
            if (dlgNewFile.ViewModel.Result == FormChooserDialogViewModel.DialogResult.New)
            {
                // New comes before SetFormType, so the chosen template's form type is applied to
                // the fresh project.
                OfProjectLogic.Instance.New();
                OfProjectLogic.Instance.SetFormType(dlgNewFile.ViewModel.SelectedTemplate);
            }
            if (dlgNewFile.ViewModel.Result == FormChooserDialogViewModel.DialogResult.Open)
            {
                // Opening goes through the view model's open command, so it takes the same path as
                // the menu entry.
                ViewModel.CommandOpen.Execute(null);
            }
            if (dlgNewFile.ViewModel.Result == FormChooserDialogViewModel.DialogResult.Recent)
            {
                ViewModel.OpenRecentFile(dlgNewFile.ViewModel.SelectedRecentFile);
            }
        }

        private void ButtonBase_OnClick(object sender, RoutedEventArgs e)
        {
            MessageBox.Show(OfProjectLogic.Instance.OFModel.ComboFormType.ToString());
            OfProjectLogic.Instance.OFModel.ComboFormType = Consts.W3CSS_FORM;
            MessageBox.Show(OfProjectLogic.Instance.OFModel.ComboFormType.ToString());
        }

        /// <summary>
        /// Shows the nag screen dialog
        /// </summary>
        public void ShowNagScreenDialog()
        {
            var dlg = new DlgNagScreen(ViewModel.Model.LicensingAppData) {Owner = this};
            // The handler is attached before ShowDialog because ShowDialog blocks until the dialog
            // is closed.
            dlg.LicensingSucceeded += NagScreen_LicensingSucceeded;
            dlg.ShowDialog();
        }

        private void NagScreen_LicensingSucceeded(object sender, object e)
        {
            // The event argument is a boxed bool; only true closes the dialog and tells the view
            // model to refresh, while false leaves the dialog open.
            if ((bool)e)
            {
                ((DlgNagScreen)sender).Close();
                ViewModel.Update(ProjectLogic.NotificationType.Item, null);
            }
        }

        /// <summary>
        /// Shows the remove license dialog
        /// </summary>
        /// <returns>Ok</returns>
        public bool ShowWarningRemoveLicence()
        {
            var msg = Properties.Resources.Message_RemoveLicence;
            var title = Properties.Resources.Message_RemoveLicence_Title;
            // No is the default button, so pressing Enter keeps the licence; the method returns
            // true only for Yes.
            return MessageBox.Show(msg, title, MessageBoxButton.YesNo, MessageBoxImage.Exclamation, MessageBoxResult.No) == MessageBoxResult.Yes;
        }

        public bool ExportWarningOldTemplate()
        {
            // Returns true only when the user explicitly confirms with Yes.
            return MessageBox.Show(Properties.Resources.MainWindow_ExportWarningOldTemplate,
                CommonRes.Confirmation, MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes;
        }

        /// <summary>
        /// Shows an info message dialog
        /// </summary>
        /// <param name="msg">Message to show</param>
        /// <param name="header">Title of the message box</param>
        public void ShowInfoMessage(string msg, string header)
        {
            MessageBox.Show(msg, header, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>
        /// Show's the file question dialog on saving
        /// </summary>
        /// <returns></returns>
        public MessageBoxResult SaveFileQuestion()
        {
            // The raw result is returned so the caller can tell Yes and No apart from Cancel.
            return MessageBox.Show(Properties.Resources.MainForm_txtMainFrmSave1, Properties.Resources.MainForm_txtMainFrmSave2, MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
        }

        /// <summary>
        /// Opens the file dialog
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public bool OpenDialog(out string fileName)
        {
            // ShowDialog returns a nullable bool; both false and null count as cancel, and the out
            // value is then set to an empty string so it is always assigned.
            if (_openFileDialog.ShowDialog() == true)
            {
                fileName = _openFileDialog.FileName;
                return true; 
            }
            fileName = "";
            return false;
        }

        /// <summary>
        /// Opens the save dialog
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public bool SaveDialog(out string fileName)
        {
            if (_saveFileDialog.ShowDialog() == true)
            {
                fileName = _saveFileDialog.FileName;
                return true;
            }
            fileName = "";
            return false;
        }

        /// <summary>
        /// Shows a message for a few secs
        /// </summary>
        /// <param name="msg"></param>
        public void TimerMessage(string msg)
        {
            // Each call starts its own two-second timer; Timer_Tick stops it after the first tick
            // and clears the status item.
            var timer = new DispatcherTimer {Interval = System.TimeSpan.FromSeconds(2)};
            timer.Tick += Timer_Tick;
            timer.Start();
            TimerMessageItem.Content = msg;
        }

        private void Timer_Tick(object sender, System.EventArgs e)
        {
            (sender as DispatcherTimer)?.Stop();
            TimerMessageItem.Content = "";
        }

        private void MenuAbout_Click(object sender, Telerik.Windows.RadRoutedEventArgs e)
        {
            var dlgAbout = new AboutWindow()
            {
                Owner = this
            };
            dlgAbout.ShowDialog();
        }

        /// <summary>
        /// Updates the LRU list
        /// </summary>
        public void UpdateLru()
        {
            // The menu is rebuilt from scratch; each item's header holds the file path that
            // LruItemClick reads back.
            MenuLastFiles.Items.Clear();
            foreach (var item in ViewModel.ListLru)
            {
                var menuItem = new Telerik.Windows.Controls.RadMenuItem { Header = item };
                menuItem.Click += LruItemClick;
                MenuLastFiles.Items.Add(menuItem);
            }
        }

        /// <summary>
        /// Shows the export dialog
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="targetFileName"></param>
        /// <returns></returns>
        public bool? ExportDialog(string fileName, out string targetFileName)
        {
            targetFileName = "";
            // Unlike the open and save dialogs, a new export dialog is built on each call, with
            // the suggested file name passed in.
            var dlg = new SaveFileDialog { FileName = fileName, Filter = Properties.Resources.MainWindow_ExportDialog_Filter };
            var result = dlg.ShowDialog(this);
            // Process save file dialog box results 
            if (result == true)
            {
                targetFileName = dlg.FileName;
            }
            // The nullable result is returned unchanged, so callers see false or null when the
            // user cancels, and targetFileName stays empty.
            return result;
        }

        /// <summary>
        /// Opens the extended settings dialog
        /// </summary>
        public void OpenExtendedDialog()
        {
            var dlg = new ExtendedSettingsDialog { Owner = this };
            dlg.ShowDialog();
        }

        private void LruItemClick(object sender, Telerik.Windows.RadRoutedEventArgs e)
        {
            // The header is the path set in UpdateLru; if the sender is not a RadMenuItem, null is
            // passed on.
            ViewModel.OpenLastFile((sender as Telerik.Windows.Controls.RadMenuItem)?.Header as string);
        }

        private void MenuShowHtmlCode_Click(object sender, Telerik.Windows.RadRoutedEventArgs e)
        {
            // If CheckTemplate returns false, no HTML is generated and no window opens.
            if (!ViewModel.CheckTemplate())return;

            var dlg = new HtmlWindow
            {
                Owner = this,
                Html = OfExporter.Instance.GenerateHtml(true)
            };
            dlg.ShowDialog();
        }

        private void MenuManageTemplates_Click(object sender, Telerik.Windows.RadRoutedEventArgs e)
        {
            var dlgManageTemplates = new ManageTemplatesManageTemplateDialog {Owner = this};
            dlgManageTemplates.ShowDialog();
        }

        private void MenuSettings_Click(object sender, Telerik.Windows.RadRoutedEventArgs e)
        {
            var dlgSettings = new SettingsWindow {Owner = this};
            dlgSettings.ShowDialog();
        }

        private void MenuFormmailLinks_OnClick(object sender, Telerik.Windows.RadRoutedEventArgs e)
        {
            var dlgFormmailler = new FormmailerWindow {Owner = this};
            dlgFormmailler.ShowDialog();
        }

        private void ButtonFtpUpload_OnClick(object sender, RoutedEventArgs e)
        {
            // Without export rights, only the limited-export message is shown.
            if (ViewModel.IsExportPossible)
            {
                if (!ViewModel.CheckTemplate())return;

                // The upload dialog starts from the FTP profile, file name and folder stored in
                // the project model.
                var dialog = new FTPFileUploadDialog()
                {
                    Owner = this,
                    FtpProfileID = OfProjectLogic.Instance.Model.FtpProfile,
                    FileName = OfProjectLogic.Instance.Model.FtpUploadFileName,
                    CurrentFolder = OfProjectLogic.Instance.Model.FtpFolder,
                    AutoCloseAfterUpload = true,
                    IsFileNameEditable = true
                };

                // The project is exported to a temporary file first; a null path means the export
                // failed, and an error is shown instead of the upload dialog.
                string tempFile = OfProjectLogic.Instance.ExportToTemp();
                if (tempFile != null)
                {
                    dialog.LocalFile = tempFile;
                    dialog.ShowDialog();

                    //store ftp options
                    if (dialog.FtpProfileID != "")
                        OfProjectLogic.Instance.Model.FtpProfile = dialog.FtpProfileID;
                    // After the dialog closes, the profile and file name are written back only
                    // when they are not empty, while the folder is always stored.
                    if (dialog.FileName != "")
                        OfProjectLogic.Instance.Model.FtpUploadFileName = dialog.FileName;
                    OfProjectLogic.Instance.Model.FtpFolder = dialog.CurrentFolder;
                }
                else MessageBox.Show(CommonRes.ErrorTempFolder, CommonRes.Error, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            else ShowMessageLimitedExport();
        }

        private void ButtonExportAssistant_OnClick(object sender, RoutedEventArgs e)
        {
            if (ViewModel.IsExportPossible)
            {
                // The try covers both the template check and the wizard, so any exception from
                // either ends in the view model's generic export error message.
                try
                {
                    if (!ViewModel.CheckTemplate()) return;

                    var dlgMain = new ExportWizardWindow() { Owner = this };
                    dlgMain.ShowDialog();
                }
                catch
                {
                    ViewModel.ShowExportErrorMessage();
                }
            }
            else ShowMessageLimitedExport();
        }

        private void MenuCheckForUpdates_Click(object sender, Telerik.Windows.RadRoutedEventArgs e)
        {
            // This uses the view model's update data, not GetUpdateData from this window.
            var dlg = new UpdaterDialog(ViewModel.GetUpdateData())
            {
                Owner = this,
            };
            dlg.ShowDialog();
        }

        /// <summary>
        /// Show Message Limited Export.
        /// </summary>
        public void ShowMessageLimitedExport()
        {
            // The "{number}" placeholder in the resource text is replaced with 5; answering Yes
            // starts the shop link from resources through the shell.
            var msg = Properties.Resources.Message_LimitedExport.Replace("{number}", 5.ToString());
            var title = Properties.Resources.Message_LimitedExport_Title;
            if (MessageBox.Show(msg, title, MessageBoxButton.YesNo, MessageBoxImage.Information) == MessageBoxResult.Yes)
            {
                System.Diagnostics.Process.Start(Properties.Resources.Shop_URL);
            }
        }

        #endregion

        private async Task UpdateCheck()
        {
            // Nothing happens when the AutoUpdate setting is off.
            if (!OfAppSettings.AutoUpdate) return;

            var updateChecker = new UpdaterWpf.UpdateChecker(GetUpdateData());
            // The checker gets the main menu and false; the check is started without being awaited
            // here.
            updateChecker.Check(MainMenu, false);
        }

        private UpdaterData GetUpdateData()
        {
            // AutoUpdate and AutoClose are false in this data, and TerminateApplicationOnUpdate is
            // true.
            var result = new UpdaterData()
            {
                AppTitle = Properties.Resources.ApplicationName,
                AutoClose = false,
                AutoUpdate = false,
                TerminateApplicationOnUpdate = true
            };
            // The version string and the update address are set in code, not read from resources.
            result.SetVersionString("4.16.0");
            result.UpdaterTitle = Properties.Resources.ApplicationName + " Software Update";
            result.UpdateURL = @"https://updates.example/versions/orderform.php";
            return result;
        }

        private void MenuManageItemTemplates_OnClick(object sender, Telerik.Windows.RadRoutedEventArgs e)
        {
            new ItemTemplateDialog {Owner = this}.ShowDialog();
            // The items panel reloads its templates after the dialog closes, so changes made in
            // the dialog show up right away.
            ItemsPanel.ViewModel.UpdateTemplates();
        }
    }
}
