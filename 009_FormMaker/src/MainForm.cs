/*
 * Hosts the main editing window for a form project: a menu bar, a toolbar, six tabbed panels and a
 * status bar, all built in InitializeComponent and routed to handlers that call into the shared
 * ProjectLogic and Exporter singletons. A project's life runs through Load, which creates a fresh
 * project, then Shown, which does the license check, opens a file named on the command line or the
 * start wizard, and starts a background update check. The New, Open, recent-file and close paths
 * each pass through DoSaveCheck first, so unsaved work can be kept. ProjectLogic pushes changes
 * back through Update, which rebuilds the title, and the recent-files list pushes through
 * UpdateLRU, which rebuilds its submenu. The static STORE flag, read in the constructor, hides the
 * update and unregister items and is copied into all six panels, and two key objects decide
 * edition text and nag behaviour.
 */
using FormMaker.MainFormPanels;
using FormMakerLogic;
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;


namespace FormMaker
{
    /// <summary>
    /// Main window. It wires menus and toolbar to ProjectLogic.Instance and listens for model and
    /// recent file changes. It also serves as the start wizard's callback.
    /// </summary>
    public class MainForm : Form, IModelListener, CalroTro.ILRUListener, FormMakerWPF.Wizards.StartWizard.IStartWizard
    {
        /// <summary>
        /// Two license checkers for the same application name with different numeric ids. The form
        /// counts as registered when either reports IsRegistered, and Update takes the edition
        /// suffix from whichever is checked first.
        /// </summary>
        private CalroTro.KeyLogic _keyLogicPers;
        private CalroTro.KeyLogic _keyLogicComm;
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private MenuStrip menuStrip1;
        private ToolStripButton buttonNew;
        private ToolStripButton buttonSave;
        private ToolStripButton buttonOpen;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton buttonExport;
        private ToolStripButton buttonPreview;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton buttonHelp;
        private ToolStripButton buttonExit;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private StatusStrip statusStrip1;
        private TabControl tabControl;
        private TabPage tabPageFields;
        private TabPage tabPageSettings;
        private TabPage tabPageLabels;
        private TabPage tabPageDesign;
        private TabPage tabPageMailtext;
        private TabPage tabPageCode;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem copyHTMLCodeToolStripMenuItem;
        private ToolStripMenuItem exportToolStripMenuItem;
        private ToolStripMenuItem hTMLExportToolStripMenuItem;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem manageTemplatesToolStripMenuItem;
        private ToolStripMenuItem manageFormmailerLinksToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem programSettingsToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem1;
        private ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem previewToolStripMenuItem;
        private CommonFormMakerControls.MainFormPanels.FormFieldsPanel formFieldsPanel;
        private CommonFormMakerControls.MainFormPanels.SettingsPanel settingsPanel;
        private LabelsPanel labelsPanel;
        private CommonFormMakerControls.MainFormPanels.HTMLCodePanel htmlCode;
        private CommonFormMakerControls.MainFormPanels.MailTextPanel mailTextPanel;
        private CommonFormMakerControls.MainFormPanels.DesignPanel designPanel;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;
        private SaveFileDialog exportFileDialog;
        private ToolStripStatusLabel labelStatusMessages;
        private System.Windows.Forms.Timer timerDeleteStatus;
        private ToolStripMenuItem recentFilesToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem getFullVersionToolStripMenuItem;
        private ToolStripButton buttonUpload;
        private ToolStripMenuItem fTPUploadToolStripMenuItem;
        private ToolStripButton buttonExportWizard;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem uploadToOnlineServiceToolStripMenuItem;
        private ToolStripMenuItem deleteFromOnlineServiceToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem startWizardToolStripMenuItem;
        private ToolStripSeparator seperatorRemoveLic;
        private ToolStripMenuItem unregisterSoftwareToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem8;

        /// <summary>
        /// Must be set before a MainForm is constructed. Menu visibility and the panels' IsStore
        /// copy it only in the constructor, while UpdateCheck reads it again each time it runs.
        /// </summary>
        public static bool STORE = false;
        private static readonly System.Net.Http.HttpClient client = new System.Net.Http.HttpClient();

        public MainForm()
        {

            _keyLogicPers = new CalroTro.KeyLogic("DA-FormMaker", 14568);
            _keyLogicComm = new CalroTro.KeyLogic("DA-FormMaker", 96777);

            _keyLogicPers.IsStore = STORE;
            _keyLogicComm.IsStore = STORE;


            DoubleBuffered = true;
            // InitializeComponent has to run before the listener registrations and UpdateLRU,
            // because Update and UpdateLRU touch controls it creates. Registering with
            // ProjectLogic means later model notifications retitle the window.
            InitializeComponent();
            ProjectLogic.Instance.Listeners.Add(this); 

            // AppName is assigned before the first GetInstance call. The current items then fill
            // the Recent Files submenu at once instead of waiting for a change notification.
            CalroTro.RecentlyUsedFiles.AppName = "DA-FormMaker";
            CalroTro.RecentlyUsedFiles.GetInstance().Listener.Add(this);
            UpdateLRU(CalroTro.RecentlyUsedFiles.GetInstance().Items);

            // Wired here rather than in InitializeComponent because the button belongs to the
            // settings panel and is reached through its public field.
            settingsPanel.buttonSettings.Click += ButtonSettings_Click;

          

            UpdateLRU(CalroTro.RecentlyUsedFiles.GetInstance().Items);
            

            // In the store build this hides the update item, the separator above the unregister
            // item and the unregister item itself. This is the only place their visibility is
            // changed.
            if(STORE)
            {
                checkForUpdatesToolStripMenuItem.Visible = false;
                seperatorRemoveLic.Visible = false;
                unregisterSoftwareToolStripMenuItem.Visible = false;
            }

            // The designer sets each panel's IsStore to false, so these assignments must follow
            // InitializeComponent to take effect.
            formFieldsPanel.IsStore = STORE;
            settingsPanel.IsStore = STORE;
            labelsPanel.IsStore = STORE;
            designPanel.IsStore = STORE;
            mailTextPanel.IsStore = STORE;
            htmlCode.IsStore = STORE;

        }

        /// <summary>
        /// On Windows only, one specific key combination is consumed, because returning true stops
        /// further processing. Every other key, and every key on other platforms, goes to the base
        /// handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (CalroTro.GarraRia.RunningPlatform() == CalroTro.GarraRia.Platform.Windows)
            {
                if (keyData == (Keys.RButton | Keys.ShiftKey | Keys.Alt))
                {
                    return true;
                }
                else
                    return base.ProcessCmdKey(ref msg, keyData);

            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ButtonSettings_Click(object sender, EventArgs e)
        {
            ExtendedSettingsDialog s = new ExtendedSettingsDialog();
            s.ShowDialog();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new AboutDialog().ShowDialog();
        }
        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Regenerates the HTML into the code tab first, so the clipboard gets the current project
        /// even if that tab was never opened. The tab's text is then copied and a confirmation is
        /// shown.
        /// </summary>
        private void copyHTMLCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            htmlCode.SetText(FormMakerLogic.Export.Exporter.Instance.GenerateHtml(true));
            LanleBex.DAClipboard.CopyToClipboard(htmlCode.GetText());
            MessageBox.Show(FormMaker.Properties.Resources.MainForm_txtMainFrmCopyToClipboard1, CalroTro.CommonRes.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Shared by the toolbar button and File &gt; Open. A Cancel from DoSaveCheck or from the
        /// file dialog leaves the current project untouched; otherwise ProjectLogic loads the
        /// chosen file.
        /// </summary>
        private void buttonOpen_Click(object sender, EventArgs e)
        {

            if (DoSaveCheck() != DialogResult.Cancel)
            {
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    ProjectLogic.Instance.Load(openFileDialog.FileName);
                }

            }



        }

        private void tabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {

        }

        /// <summary>
        /// Index 5 is the sixth page added in InitializeComponent, the HTML code tab, so reordering
        /// the tabs there changes which page this check matches. The code is regenerated on each
        /// visit, so the tab shows the current model.
        /// </summary>
        private void tabControl_Selected(object sender, TabControlEventArgs e)
        {
            if (tabControl.SelectedIndex == 5) // HTML CODE 
            {
                htmlCode.SetText(FormMakerLogic.Export.Exporter.Instance.GenerateHtml(true));
            }

        }
        /// <summary>
        /// When ProjectLogic reports Saved, it writes in place and flashes a status message;
        /// otherwise it falls through to Save As. DoSaveCheck calls this with null arguments and
        /// reads Saved afterwards to learn whether a file was chosen.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (ProjectLogic.Instance.Saved)
            {
                ProjectLogic.Instance.Save();
                TimerMessage(FormMaker.Properties.Resources.MainForm_FileSaved);
            }
            else
            {
                DoSaveAs();
            }
        }
        /// <summary>
        /// Puts the text in the status bar and enables timerDeleteStatus, whose tick after its 2000
        /// ms interval clears the label and disables the timer again.
        /// </summary>
        private void TimerMessage(string text)
        {
            labelStatusMessages.Text = text;
            timerDeleteStatus.Enabled = true;
        }

        /// <summary>
        /// A cancelled dialog writes nothing and shows no message, which leaves Saved as it was for
        /// DoSaveCheck to see.
        /// </summary>
        private void DoSaveAs()
        {
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                ProjectLogic.Instance.SaveAs(saveFileDialog.FileName);
                TimerMessage(FormMaker.Properties.Resources.MainForm_FileSaved);
            }
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Load runs before Shown, so an empty project already exists before the license check, the
        /// command-line load or the start wizard.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            ProjectLogic.Instance.New();
        }

        /// <summary>
        /// This is async void because it is an event handler. Everything before the await runs on
        /// the UI thread in order: the license check and nag dialog, the registration flag on the
        /// settings panel, then either the file in the first command-line argument or the start
        /// wizard. Index 0 holds the program itself, so a length above 1 means a file was passed.
        /// Only the update check runs on a pool thread, after those dialogs are closed.
        /// </summary>
        private async void MainForm_Shown(object sender, EventArgs e)
        {         

            // Unregistered means neither key object reports a registration. The unregister item is
            // disabled before the modal nag dialog opens.
            if (!_keyLogicPers.IsRegistered() && !_keyLogicComm.IsRegistered())
            {
                NagDialog dlg = new NagDialog();
                unregisterSoftwareToolStripMenuItem.Enabled = false;
                dlg.ShowDialog();

                
            }
            else
            {
                getFullVersionToolStripMenuItem.Visible = false;
                // This is the only place the flag is set. ShowRandomNagScreen and the exporter's test-version
                // note (Model.IsLicensed, the same value) depend on it.
                ProjectLogic.Instance.IsRegisteredVersion = true;
            }

            // Gets the same either-key result that decides the branch above.
            settingsPanel.SetRegistered(_keyLogicPers.IsRegistered() || _keyLogicComm.IsRegistered());

            var args = Environment.GetCommandLineArgs();
            
            if(args.Length > 1)
            {
                ProjectLogic.Instance.Load(args[1]);
                
            }
            else
            {
                NewFileDialog();
            }

                await System.Threading.Tasks.Task.Run(() => UpdateCheck());


        }

        /// <summary>
        /// Returns early in the store build or when automatic updates are off in the app settings,
        /// so in those cases no updater object is created.
        /// </summary>
        private void UpdateCheck()
        {
            if (STORE)
            {
                return;
            }

            if (FormMakerLogic.AppSettings.AutoUpdate)
            {
                UpdaterUI.UpdateChecker cuc = new UpdaterUI.UpdateChecker(GetUpdateData());
                cuc.Check(menuStrip1, false);
            }

        }

        /// <summary>
        /// Builds the updater description used by both the startup check and the Check for Updates
        /// item. The query appended to the URL is type=1 when either key is registered and type=0
        /// otherwise, so the request tells registered and unregistered copies apart.
        /// </summary>
        private UpdaterLogic.UpdaterData GetUpdateData()
        {
            UpdaterLogic.UpdaterData data = new UpdaterLogic.UpdaterData();
            data.AppTitle = "DA-FormMaker";
            data.AutoClose = false;
            data.AutoUpdate = false;
            data.TerminateApplicationOnUpdate = true;
            data.SetVersionString("4.9.0");
            data.UpdaterTitle = "DA-FormMaker Software Update"; 
            data.UpdateURL = "https://updates.example/versions/formmaker.php";

            if(_keyLogicPers.IsRegistered() || _keyLogicComm.IsRegistered())
            {
                data.UpdateURL += "?type=1";
            }
            else
            {
                data.UpdateURL += "?type=0";
            }

            return data;
        }

        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdaterUI.UpdaterDialog dlg = new UpdaterUI.UpdaterDialog(GetUpdateData());
            dlg.ShowDialog();
        }

        /// <summary>
        /// Only de and en have their own help files; any other language falls back to en, so a
        /// French setting looks for help_en.chm next to the executable. If that file exists it is
        /// opened. Otherwise a web help page for de or en is opened, except that fr and it, read
        /// again from the settings rather than from docV, get a machine-translated page of the
        /// English help.
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // Hilfe laden

            string docV = FormMakerLogic.AppSettings.Lang;
            if (docV != "de" && docV != "en")
            {
                docV = "en";
            }

            string helpfile = "help_" + docV + ".chm";
            string path = System.IO.Path.Combine(CalroTro.GlobalFunctions.GetApplicationPath(), helpfile);

            if (System.IO.File.Exists(path))
            {
                System.Diagnostics.Process.Start(path);
            }
            else
            {
                string url2 = "http://help.example/formmaker/" + docV + "/";

                if (FormMakerLogic.AppSettings.Lang == "fr")
                {
                    url2 = "https://translate.google.com/translate?sl=auto&tl=fr&js=y&prev=_t&hl=en&ie=UTF-8&u=http%3A%2F%2Fhelp.example%2Fformmaker%2Fen&edit-text=&act=url";
                }
                else
                {
                    if (FormMakerLogic.AppSettings.Lang == "it")
                    {
                        url2 = "https://translate.google.com/translate?sl=auto&tl=it&js=y&prev=_t&hl=en&ie=UTF-8&u=http%3A%2F%2Fhelp.example%2Fformmaker%2Fen&edit-text=&act=url";
                    }

                }

                System.Diagnostics.Process.Start(url2);
            }


        }

        private void programSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettingsDialog settingsDialog = new SettingsDialog();
            settingsDialog.ShowDialog();
        }

        /// <summary>
        /// Called by ProjectLogic for each notification; the type and object are ignored and the
        /// title is rebuilt from the shown file name and the key object's title text. The personal
        /// key is checked first, so if both are registered the title names the Standard Edition.
        /// Text is only assigned when it differs, so repeated notifications with the same title
        /// leave it alone.
        /// </summary>
        public void Update(ProjectLogic.NotificationType type, Object obj)
        {
            string title = "";

            if (_keyLogicPers.IsRegistered())
            {
                title = ProjectLogic.Instance.GetShownFileName() + " - " + _keyLogicPers.GetTitle("DA-FormMaker") + " - Standard Edition";
            }
            else if (_keyLogicComm.IsRegistered())
            {
                title = ProjectLogic.Instance.GetShownFileName() + " - " + _keyLogicComm.GetTitle("DA-FormMaker") + " - Professional Edition";
            }
            else
            {
                title = ProjectLogic.Instance.GetShownFileName() + " - " + _keyLogicPers.GetTitle("DA-FormMaker");
            }


            if (title != this.Text)
            {
                this.Text = title;
            }
        }

        private void timerDeleteStatus_Tick(object sender, EventArgs e)
        {
            labelStatusMessages.Text = "";
            timerDeleteStatus.Enabled = false;
        }

        /// <summary>
        /// Used by the toolbar and File &gt; New. After the save check, the start wizard decides
        /// whether a template or an existing file replaces the project.
        /// </summary>
        private void buttonNew_Click(object sender, EventArgs e)
        {
            if (DoSaveCheck() == DialogResult.Cancel)
            {
                return;
            }
            NewFileDialog();
        }

        /// <summary>
        /// Returns only Cancel or No, never Yes. A clean project returns No without asking. Yes
        /// saves through the Save button path and then reports No, or Cancel if no file was chosen,
        /// so callers only need to test for Cancel before discarding the project.
        /// </summary>
        private DialogResult DoSaveCheck()
        {
            if (ProjectLogic.Instance.Dirty)
            {
                DialogResult result = MessageBox.Show(FormMaker.Properties.Resources.MainForm_txtMainFrmSave1, FormMaker.Properties.Resources.MainForm_txtMainFrmSave2, MessageBoxButtons.YesNoCancel,
                  MessageBoxIcon.Question);
                if (result == DialogResult.Cancel || result == DialogResult.No)
                {
                    return result;
                }
                else if (result == DialogResult.Yes)
                {
                    buttonSave_Click(null, null);
                    if (!ProjectLogic.Instance.Saved)
                    {
                        return DialogResult.Cancel;
                    }
                }
            }
            return DialogResult.No;
        }

        /// <summary>
        /// Keeps the window open when the user picks Cancel in the save prompt or cancels the Save
        /// As dialog it leads to.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult result = DoSaveCheck();
            if (result == DialogResult.Cancel)
            {
                e.Cancel = true;
            }

            if (result == DialogResult.Yes)
            {
                buttonSave_Click(null, null);
            }
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoSaveAs();
        }

        private void manageTemplatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonFormMakerControls.FormFieldTemplateDlg dlg = new CommonFormMakerControls.FormFieldTemplateDlg();
            dlg.ShowDialog();
        }

        private void manageFormmailerLinksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonFormMakerControls.FormmailersDialog dlg = new CommonFormMakerControls.FormmailersDialog();
            dlg.ShowDialog();
        }

        /// <summary>
        /// Serves as both the list listener callback and the constructor's initial fill. It clears
        /// the submenu and adds one item per path, each wired to RecentItem_Click, and an empty
        /// array leaves the submenu empty.
        /// </summary>
        public void UpdateLRU(String[] items)
        {
            recentFilesToolStripMenuItem.DropDownItems.Clear();
            foreach (var i in items)
            {
                var item = recentFilesToolStripMenuItem.DropDownItems.Add(i);
                item.Click += RecentItem_Click;
            }
        }

        /// <summary>
        /// The item's text is the full path set in UpdateLRU, so it can be passed straight to the
        /// loader.
        /// </summary>
        private void RecentItem_Click(object sender, EventArgs e)
        {
            String s = (sender as ToolStripItem).Text;
            OpenRecentFile(s);
        }

        /// <summary>
        /// Also used for the start wizard's Open result. Loading goes ahead for any DoSaveCheck
        /// result other than Cancel.
        /// </summary>
        private void OpenRecentFile(String s)
        {
            if (DoSaveCheck() == DialogResult.Cancel)
            {
                return;
            }
            ProjectLogic.Instance.Load(s);

        }

        private void previewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Preview();
        }

        /// <summary>
        /// Shared by the toolbar, Export &gt; HTML Export and the export wizard's FILE option. The
        /// random nag runs before the file dialog, so an unregistered user may see it even if the
        /// export is then cancelled.
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            ShowRandomNagScreen();

            if (exportFileDialog.ShowDialog() == DialogResult.OK)
            {
                FormMakerLogic.Export.Exporter.Instance.ExportToFile(exportFileDialog.FileName, true);
                MessageBox.Show(CommonFormMakerControls.Properties.Resources.MainForm_FileExported, CommonFormMakerControls.Properties.Resources.MainForm_Export, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Applies only to unregistered copies. Next(0,100) returns 0 to 99 and values 0 to 19 show
        /// the nag, about one call in five; a draw of 19 shows it and a draw of 20 does not.
        /// </summary>
        public void ShowRandomNagScreen()
        {
            if (!ProjectLogic.Instance.IsRegisteredVersion)
            {
                var m = new Random();
                if (m.Next(0,100) < 20)
                {
                    getFullVersionToolStripMenuItem_Click(null, null);
                }
            }
        }

        private void getFullVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NagDialog dlg = new NagDialog();
            dlg.ShowDialog();
        }

        /// <summary>
        /// The dialog starts from the FTP profile, remote file name and folder stored in the
        /// project model. The project is exported to a temp file first, and a null path means that
        /// export failed, so only an error box is shown. After the dialog closes, an empty profile
        /// id or file name does not overwrite the stored value, while the folder is always written
        /// back.
        /// </summary>
        private void buttonUpload_Click(object sender, EventArgs e)
        {
            FTP.UI.FTPFileUploadDialog dlg = new FTP.UI.FTPFileUploadDialog();
            dlg.FtpProfileID = ProjectLogic.Instance.Model.FtpProfile;
            dlg.FileName = ProjectLogic.Instance.Model.FtpUploadFileName;
            dlg.CurrentFolder = ProjectLogic.Instance.Model.FtpFolder;
            dlg.AutoCloseAfterUpload = true;
            string s = ProjectLogic.Instance.ExportToTemp();

            if (s != null)
            {
                dlg.LocalFile = s;
                dlg.ShowDialog();
                if (dlg.FtpProfileID != "")
                {
                    ProjectLogic.Instance.Model.FtpProfile = dlg.FtpProfileID;
                }
                if (dlg.FileName != "")
                {
                    ProjectLogic.Instance.Model.FtpUploadFileName = dlg.FileName;
                }
                ProjectLogic.Instance.Model.FtpFolder = dlg.CurrentFolder;
            }
            else
            {
                MessageBox.Show(CalroTro.CommonRes.ErrorTempFolder, CalroTro.CommonRes.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

           
        }

        private void buttonExportWizard_Click(object sender, EventArgs e)
        {
            ExportWizard();
        }

        /// <summary>
        /// The temp export is read back with the encoding named in the project model. The stored
        /// upload id travels with the HTML, and on an error the service message is shown and the id
        /// stays unchanged.
        /// </summary>
        private async void uploadToOnlineServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string tempFile = ProjectLogic.Instance.ExportToTemp();
            if (tempFile == null)
            {
                MessageBox.Show(CalroTro.CommonRes.ErrorTempFolder, CalroTro.CommonRes.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string unencodedHtml = File.ReadAllText(tempFile, System.Text.Encoding.GetEncoding(ProjectLogic.Instance.Model.Encoding));

            FormMakerLogic.UploadService.UploadInfo info = new FormMakerLogic.UploadService.UploadInfo();
            info.Html = unencodedHtml;
            info.UploadID = ProjectLogic.Instance.Model.UploadServiceData.UploadID;

            FormMakerLogic.UploadService.UploadService service = new FormMakerLogic.UploadService.UploadService();

            var result = await service.Upload(info);

            var error = result.Error;
            if (error)
            {
                ShowServiceError(result);
                return;
            }
            // Kept in the project, so the next upload replaces this one and Delete can name it.
            ProjectLogic.Instance.Model.UploadServiceData.UploadID = result.Hash_id;
            MessageBox.Show(FormMaker.Properties.Resources.MainForm_UploadFinished + Environment.NewLine + FormMakerLogic.UploadService.UploadService.VIEW_URL + result.Hash_id, CalroTro.CommonRes.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Sends whatever upload id the project holds, which is empty if nothing was uploaded or it
        /// was already deleted. On success the id is cleared, so the next upload sends an empty id.
        /// </summary>
        private async void deleteFromOnlineServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var result = await new FormMakerLogic.UploadService.UploadService().Delete(ProjectLogic.Instance.Model.UploadServiceData.UploadID);
            if (result.Error)
            {
                ShowServiceError(result);
                return;
            }
            ProjectLogic.Instance.Model.UploadServiceData.UploadID = "";
            MessageBox.Show(FormMaker.Properties.Resources.MainForm_UploadDeleted, CalroTro.CommonRes.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The service's response text, or the raw reply when it could not be read.
        /// </summary>
        private void ShowServiceError(FormMakerLogic.UploadService.Result result)
        {
            // The test is for an empty Response, not a null one. The error number follows in
            // parentheses, so a Response of "text" with ErrorNumber 4 shows "text (4)".
            string text = result.Response != "" ? result.Response : result.Xml;
            MessageBox.Show(text + " (" + result.ErrorNumber + ")", CalroTro.CommonRes.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void getProtocolVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {            
            NewFileDialog();
        }

        /// <summary>
        /// Shows the WPF start wizard modally, owned by this form and with this form set as its
        /// callback. EnableModelessKeyboardInterop lets the WPF window receive keyboard input
        /// through the WinForms message loop. Cancel leaves the project alone, Open goes through
        /// the save check and loads the chosen file, and OK loads the template and then calls
        /// ApplyDataToModel, so the wizard's entries are applied after the template is in place.
        /// </summary>
        private void NewFileDialog()
        {
         FormMakerWPF.Wizards.StartWizard.FormCreationWizardWindow wizard = new FormMakerWPF.Wizards.StartWizard.FormCreationWizardWindow();

            wizard.Model.StartWizard = this;

            System.Windows.Forms.Integration.ElementHost.EnableModelessKeyboardInterop(wizard);
            CommonFormMakerControls.WPFHelper.SetOwner(this,wizard);
            wizard.ShowDialog();
            if (wizard.Model.Result == FormMakerWPF.ViewModels.StartWizard.FormCreationWizardModel.WizardResult.Cancel)
            {
                return;
            }
            if (wizard.Model.Result == FormMakerWPF.ViewModels.StartWizard.FormCreationWizardModel.WizardResult.Open)
            {
                OpenRecentFile(wizard.Model.LastFileName);
                return;
            }
            if (wizard.Model.Result == FormMakerWPF.ViewModels.StartWizard.FormCreationWizardModel.WizardResult.OK)
            {
                OpenTemplate(wizard.Model.SelectedTemplateType);
                wizard.Model.ApplyDataToModel();
            }
        }

        /// <summary>
        /// Builds only a file-name prefix from the template type, so Contact gives wizard\contact_
        /// and Empty gives default_. A type matched by no case passes an empty string to
        /// LoadTemplateFile.
        /// </summary>
        public void OpenTemplate(FormMakerWPF.ViewModels.StartWizard.FormCreationWizardModel.TemplateType templateType)
        {
            string lang = FormMakerLogic.AppSettings.Lang;

            string template = "";

            switch (templateType)
            {
                case FormMakerWPF.ViewModels.StartWizard.FormCreationWizardModel.TemplateType.Empty:
                    template += "default_";
                    break;               
                case FormMakerWPF.ViewModels.StartWizard.FormCreationWizardModel.TemplateType.Appointment:
                    template += "wizard\\appointment_";
                    break;
                case FormMakerWPF.ViewModels.StartWizard.FormCreationWizardModel.TemplateType.Contact:
                    template += "wizard\\contact_";
                    break;
                case FormMakerWPF.ViewModels.StartWizard.FormCreationWizardModel.TemplateType.Booking:
                    template += "wizard\\booking_";
                    break;             
                case FormMakerWPF.ViewModels.StartWizard.FormCreationWizardModel.TemplateType.ReservationRestaurant:
                    template += "wizard\\reservation_restaurant_";
                    break;
            }


            ProjectLogic.Instance.LoadTemplateFile(template);


           
        }

        /// <summary>
        /// The toolbar button and Export &gt; Preview both reach this through
        /// previewToolStripMenuItem_Click.
        /// </summary>
        public void Preview()
        {
            ProjectLogic.Instance.Preview();
        }

        /// <summary>
        /// The dialog receives freshly generated HTML. Only the FILE option leads on, into the
        /// normal export path with its nag and its save dialog.
        /// </summary>
        public void ExportWizard()
        {
         CommonFormMakerControls.ExportLizard.ExportLizardDialog dlg = new CommonFormMakerControls.ExportLizard.ExportLizardDialog(FormMakerLogic.Export.Exporter.Instance.GenerateHtml(true));
            dlg.ShowDialog();
            if(dlg.ExportOption == CommonFormMakerControls.ExportLizard.ExportLizardDialog.ExportOptionType.FILE)
            {
                buttonExport_Click(null, null);
            }
        }

        /// <summary>
        /// Reads ProjectLogic.Instance.Model again on each access, so a project loaded after a
        /// caller last used this property is seen on the next read.
        /// </summary>
        public FormMakerLogic.Model.DataModel Model => ProjectLogic.Instance.Model;

        private void StartWizardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewFileDialog();
        }

        /// <summary>
        /// Asks first, and only a Yes removes the registration held by the personal key object and
        /// shows the confirmation.
        /// </summary>
        private void unregisterSoftwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(CalroTro.CommonRes.Unregister_RemoveLicQuestion, CalroTro.CommonRes.Unregister_RemoveLicQuestionHeader, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                _keyLogicPers.RemoveRegistration();
                MessageBox.Show(CalroTro.CommonRes.Unregister_RemovedLic);
            }
        }

        /// <summary>
        /// The designer adds timerDeleteStatus to components, so disposing the container also
        /// releases that timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: text, icons and positions come from the form's resources through
        /// ApplyResources, while event wiring is set here. Several toolbar buttons and menu entries
        /// share one handler so they behave the same. The order in which pages are added to
        /// tabControl gives the HTML code page index 5, which tabControl_Selected depends on.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            toolStrip1 = new ToolStrip();
            buttonNew = new ToolStripButton();
            buttonOpen = new ToolStripButton();
            buttonSave = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            buttonExport = new ToolStripButton();
            buttonExportWizard = new ToolStripButton();
            buttonUpload = new ToolStripButton();
            buttonPreview = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            buttonHelp = new ToolStripButton();
            buttonExit = new ToolStripButton();
            menuStrip1 = new MenuStrip();
            fileToolStripMenuItem = new ToolStripMenuItem();
            newToolStripMenuItem = new ToolStripMenuItem();
            openToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            saveToolStripMenuItem = new ToolStripMenuItem();
            saveAsToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripSeparator();
            recentFilesToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem6 = new ToolStripSeparator();
            startWizardToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem4 = new ToolStripSeparator();
            exitToolStripMenuItem = new ToolStripMenuItem();
            editToolStripMenuItem = new ToolStripMenuItem();
            copyHTMLCodeToolStripMenuItem = new ToolStripMenuItem();
            exportToolStripMenuItem = new ToolStripMenuItem();
            hTMLExportToolStripMenuItem = new ToolStripMenuItem();
            fTPUploadToolStripMenuItem = new ToolStripMenuItem();
            previewToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem5 = new ToolStripSeparator();
            uploadToOnlineServiceToolStripMenuItem = new ToolStripMenuItem();
            deleteFromOnlineServiceToolStripMenuItem = new ToolStripMenuItem();
            settingsToolStripMenuItem = new ToolStripMenuItem();
            manageTemplatesToolStripMenuItem = new ToolStripMenuItem();
            manageFormmailerLinksToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem3 = new ToolStripSeparator();
            programSettingsToolStripMenuItem = new ToolStripMenuItem();
            helpToolStripMenuItem = new ToolStripMenuItem();
            helpToolStripMenuItem1 = new ToolStripMenuItem();
            checkForUpdatesToolStripMenuItem = new ToolStripMenuItem();
            seperatorRemoveLic = new ToolStripSeparator();
            unregisterSoftwareToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem8 = new ToolStripSeparator();
            aboutToolStripMenuItem = new ToolStripMenuItem();
            getFullVersionToolStripMenuItem = new ToolStripMenuItem();
            statusStrip1 = new StatusStrip();
            labelStatusMessages = new ToolStripStatusLabel();
            tabControl = new TabControl();
            tabPageFields = new TabPage();
            formFieldsPanel = new CommonFormMakerControls.MainFormPanels.FormFieldsPanel();
            tabPageSettings = new TabPage();
            settingsPanel = new CommonFormMakerControls.MainFormPanels.SettingsPanel();
            tabPageLabels = new TabPage();
            labelsPanel = new LabelsPanel();
            tabPageDesign = new TabPage();
            designPanel = new CommonFormMakerControls.MainFormPanels.DesignPanel();
            tabPageMailtext = new TabPage();
            mailTextPanel = new CommonFormMakerControls.MainFormPanels.MailTextPanel();
            tabPageCode = new TabPage();
            htmlCode = new CommonFormMakerControls.MainFormPanels.HTMLCodePanel();
            openFileDialog = new OpenFileDialog();
            saveFileDialog = new SaveFileDialog();
            exportFileDialog = new SaveFileDialog();
            timerDeleteStatus = new System.Windows.Forms.Timer(components);
            toolStrip1.SuspendLayout();
            menuStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            tabControl.SuspendLayout();
            tabPageFields.SuspendLayout();
            tabPageSettings.SuspendLayout();
            tabPageLabels.SuspendLayout();
            tabPageDesign.SuspendLayout();
            tabPageMailtext.SuspendLayout();
            tabPageCode.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.Items.AddRange(new ToolStripItem[] { buttonNew, buttonOpen, buttonSave, toolStripSeparator1, buttonExport, buttonExportWizard, buttonUpload, buttonPreview, toolStripSeparator2, buttonHelp, buttonExit });
            resources.ApplyResources(toolStrip1, "toolStrip1");
            toolStrip1.Name = "toolStrip1";
            // 
            // buttonNew
            // 
            resources.ApplyResources(buttonNew, "buttonNew");
            buttonNew.Name = "buttonNew";
            buttonNew.Click += buttonNew_Click;
            // 
            // buttonOpen
            // 
            resources.ApplyResources(buttonOpen, "buttonOpen");
            buttonOpen.Name = "buttonOpen";
            buttonOpen.Click += buttonOpen_Click;
            // 
            // buttonSave
            // 
            resources.ApplyResources(buttonSave, "buttonSave");
            buttonSave.Name = "buttonSave";
            buttonSave.Click += buttonSave_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            // 
            // buttonExport
            // 
            resources.ApplyResources(buttonExport, "buttonExport");
            buttonExport.Name = "buttonExport";
            buttonExport.Click += buttonExport_Click;
            // 
            // buttonExportWizard
            // 
            resources.ApplyResources(buttonExportWizard, "buttonExportWizard");
            buttonExportWizard.Name = "buttonExportWizard";
            buttonExportWizard.Click += buttonExportWizard_Click;
            // 
            // buttonUpload
            // 
            resources.ApplyResources(buttonUpload, "buttonUpload");
            buttonUpload.Name = "buttonUpload";
            buttonUpload.Click += buttonUpload_Click;
            // 
            // buttonPreview
            // 
            resources.ApplyResources(buttonPreview, "buttonPreview");
            buttonPreview.Name = "buttonPreview";
            buttonPreview.Click += previewToolStripMenuItem_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
            // 
            // buttonHelp
            // 
            resources.ApplyResources(buttonHelp, "buttonHelp");
            buttonHelp.Name = "buttonHelp";
            buttonHelp.Click += buttonHelp_Click;
            // 
            // buttonExit
            // 
            resources.ApplyResources(buttonExit, "buttonExit");
            buttonExit.Name = "buttonExit";
            buttonExit.Click += buttonExit_Click;
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new ToolStripItem[] { fileToolStripMenuItem, editToolStripMenuItem, exportToolStripMenuItem, settingsToolStripMenuItem, helpToolStripMenuItem, getFullVersionToolStripMenuItem });
            resources.ApplyResources(menuStrip1, "menuStrip1");
            menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { newToolStripMenuItem, openToolStripMenuItem, toolStripMenuItem1, saveToolStripMenuItem, saveAsToolStripMenuItem, toolStripMenuItem2, recentFilesToolStripMenuItem, toolStripMenuItem6, startWizardToolStripMenuItem, toolStripMenuItem4, exitToolStripMenuItem });
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // newToolStripMenuItem
            // 
            resources.ApplyResources(newToolStripMenuItem, "newToolStripMenuItem");
            newToolStripMenuItem.Name = "newToolStripMenuItem";
            newToolStripMenuItem.Click += buttonNew_Click;
            // 
            // openToolStripMenuItem
            // 
            resources.ApplyResources(openToolStripMenuItem, "openToolStripMenuItem");
            openToolStripMenuItem.Name = "openToolStripMenuItem";
            openToolStripMenuItem.Click += buttonOpen_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // saveToolStripMenuItem
            // 
            resources.ApplyResources(saveToolStripMenuItem, "saveToolStripMenuItem");
            saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            saveToolStripMenuItem.Click += buttonSave_Click;
            // 
            // saveAsToolStripMenuItem
            // 
            resources.ApplyResources(saveAsToolStripMenuItem, "saveAsToolStripMenuItem");
            saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            saveAsToolStripMenuItem.Click += saveAsToolStripMenuItem_Click;
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // recentFilesToolStripMenuItem
            // 
            recentFilesToolStripMenuItem.Name = "recentFilesToolStripMenuItem";
            resources.ApplyResources(recentFilesToolStripMenuItem, "recentFilesToolStripMenuItem");
            // 
            // toolStripMenuItem6
            // 
            toolStripMenuItem6.Name = "toolStripMenuItem6";
            resources.ApplyResources(toolStripMenuItem6, "toolStripMenuItem6");
            // 
            // startWizardToolStripMenuItem
            // 
            startWizardToolStripMenuItem.Name = "startWizardToolStripMenuItem";
            resources.ApplyResources(startWizardToolStripMenuItem, "startWizardToolStripMenuItem");
            startWizardToolStripMenuItem.Click += StartWizardToolStripMenuItem_Click;
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(toolStripMenuItem4, "toolStripMenuItem4");
            // 
            // exitToolStripMenuItem
            // 
            resources.ApplyResources(exitToolStripMenuItem, "exitToolStripMenuItem");
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            exitToolStripMenuItem.Click += buttonExit_Click;
            // 
            // editToolStripMenuItem
            // 
            editToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { copyHTMLCodeToolStripMenuItem });
            editToolStripMenuItem.Name = "editToolStripMenuItem";
            resources.ApplyResources(editToolStripMenuItem, "editToolStripMenuItem");
            // 
            // copyHTMLCodeToolStripMenuItem
            // 
            resources.ApplyResources(copyHTMLCodeToolStripMenuItem, "copyHTMLCodeToolStripMenuItem");
            copyHTMLCodeToolStripMenuItem.Name = "copyHTMLCodeToolStripMenuItem";
            copyHTMLCodeToolStripMenuItem.Click += copyHTMLCodeToolStripMenuItem_Click;
            // 
            // exportToolStripMenuItem
            // 
            exportToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { hTMLExportToolStripMenuItem, fTPUploadToolStripMenuItem, previewToolStripMenuItem, toolStripMenuItem5, uploadToOnlineServiceToolStripMenuItem, deleteFromOnlineServiceToolStripMenuItem });
            exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            resources.ApplyResources(exportToolStripMenuItem, "exportToolStripMenuItem");
            // 
            // hTMLExportToolStripMenuItem
            // 
            resources.ApplyResources(hTMLExportToolStripMenuItem, "hTMLExportToolStripMenuItem");
            hTMLExportToolStripMenuItem.Name = "hTMLExportToolStripMenuItem";
            hTMLExportToolStripMenuItem.Click += buttonExport_Click;
            // 
            // fTPUploadToolStripMenuItem
            // 
            resources.ApplyResources(fTPUploadToolStripMenuItem, "fTPUploadToolStripMenuItem");
            fTPUploadToolStripMenuItem.Name = "fTPUploadToolStripMenuItem";
            fTPUploadToolStripMenuItem.Click += buttonUpload_Click;
            // 
            // previewToolStripMenuItem
            // 
            resources.ApplyResources(previewToolStripMenuItem, "previewToolStripMenuItem");
            previewToolStripMenuItem.Name = "previewToolStripMenuItem";
            previewToolStripMenuItem.Click += previewToolStripMenuItem_Click;
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(toolStripMenuItem5, "toolStripMenuItem5");
            // 
            // uploadToOnlineServiceToolStripMenuItem
            // 
            uploadToOnlineServiceToolStripMenuItem.Name = "uploadToOnlineServiceToolStripMenuItem";
            resources.ApplyResources(uploadToOnlineServiceToolStripMenuItem, "uploadToOnlineServiceToolStripMenuItem");
            uploadToOnlineServiceToolStripMenuItem.Click += uploadToOnlineServiceToolStripMenuItem_Click;
            // 
            // deleteFromOnlineServiceToolStripMenuItem
            // 
            deleteFromOnlineServiceToolStripMenuItem.Name = "deleteFromOnlineServiceToolStripMenuItem";
            resources.ApplyResources(deleteFromOnlineServiceToolStripMenuItem, "deleteFromOnlineServiceToolStripMenuItem");
            deleteFromOnlineServiceToolStripMenuItem.Click += deleteFromOnlineServiceToolStripMenuItem_Click;
            // 
            // settingsToolStripMenuItem
            // 
            settingsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { manageTemplatesToolStripMenuItem, manageFormmailerLinksToolStripMenuItem, toolStripMenuItem3, programSettingsToolStripMenuItem });
            settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            resources.ApplyResources(settingsToolStripMenuItem, "settingsToolStripMenuItem");
            // 
            // manageTemplatesToolStripMenuItem
            // 
            manageTemplatesToolStripMenuItem.Name = "manageTemplatesToolStripMenuItem";
            resources.ApplyResources(manageTemplatesToolStripMenuItem, "manageTemplatesToolStripMenuItem");
            manageTemplatesToolStripMenuItem.Click += manageTemplatesToolStripMenuItem_Click;
            // 
            // manageFormmailerLinksToolStripMenuItem
            // 
            manageFormmailerLinksToolStripMenuItem.Name = "manageFormmailerLinksToolStripMenuItem";
            resources.ApplyResources(manageFormmailerLinksToolStripMenuItem, "manageFormmailerLinksToolStripMenuItem");
            manageFormmailerLinksToolStripMenuItem.Click += manageFormmailerLinksToolStripMenuItem_Click;
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // programSettingsToolStripMenuItem
            // 
            programSettingsToolStripMenuItem.Name = "programSettingsToolStripMenuItem";
            resources.ApplyResources(programSettingsToolStripMenuItem, "programSettingsToolStripMenuItem");
            programSettingsToolStripMenuItem.Click += programSettingsToolStripMenuItem_Click;
            // 
            // helpToolStripMenuItem
            // 
            helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { helpToolStripMenuItem1, checkForUpdatesToolStripMenuItem, seperatorRemoveLic, unregisterSoftwareToolStripMenuItem, toolStripMenuItem8, aboutToolStripMenuItem });
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // helpToolStripMenuItem1
            // 
            resources.ApplyResources(helpToolStripMenuItem1, "helpToolStripMenuItem1");
            helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            helpToolStripMenuItem1.Click += buttonHelp_Click;
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            resources.ApplyResources(checkForUpdatesToolStripMenuItem, "checkForUpdatesToolStripMenuItem");
            checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            checkForUpdatesToolStripMenuItem.Click += checkForUpdatesToolStripMenuItem_Click;
            // 
            // seperatorRemoveLic
            // 
            seperatorRemoveLic.Name = "seperatorRemoveLic";
            resources.ApplyResources(seperatorRemoveLic, "seperatorRemoveLic");
            // 
            // unregisterSoftwareToolStripMenuItem
            // 
            unregisterSoftwareToolStripMenuItem.Name = "unregisterSoftwareToolStripMenuItem";
            resources.ApplyResources(unregisterSoftwareToolStripMenuItem, "unregisterSoftwareToolStripMenuItem");
            unregisterSoftwareToolStripMenuItem.Click += unregisterSoftwareToolStripMenuItem_Click;
            // 
            // toolStripMenuItem8
            // 
            toolStripMenuItem8.Name = "toolStripMenuItem8";
            resources.ApplyResources(toolStripMenuItem8, "toolStripMenuItem8");
            // 
            // aboutToolStripMenuItem
            // 
            resources.ApplyResources(aboutToolStripMenuItem, "aboutToolStripMenuItem");
            aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            aboutToolStripMenuItem.Click += aboutToolStripMenuItem_Click;
            // 
            // getFullVersionToolStripMenuItem
            // 
            getFullVersionToolStripMenuItem.Name = "getFullVersionToolStripMenuItem";
            resources.ApplyResources(getFullVersionToolStripMenuItem, "getFullVersionToolStripMenuItem");
            getFullVersionToolStripMenuItem.Click += getFullVersionToolStripMenuItem_Click;
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { labelStatusMessages });
            resources.ApplyResources(statusStrip1, "statusStrip1");
            statusStrip1.Name = "statusStrip1";
            // 
            // labelStatusMessages
            // 
            labelStatusMessages.Name = "labelStatusMessages";
            resources.ApplyResources(labelStatusMessages, "labelStatusMessages");
            // 
            // tabControl
            // 
            resources.ApplyResources(tabControl, "tabControl");
            tabControl.Controls.Add(tabPageFields);
            tabControl.Controls.Add(tabPageSettings);
            tabControl.Controls.Add(tabPageLabels);
            tabControl.Controls.Add(tabPageDesign);
            tabControl.Controls.Add(tabPageMailtext);
            tabControl.Controls.Add(tabPageCode);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Selecting += tabControl_Selecting;
            tabControl.Selected += tabControl_Selected;
            // 
            // tabPageFields
            // 
            tabPageFields.Controls.Add(formFieldsPanel);
            resources.ApplyResources(tabPageFields, "tabPageFields");
            tabPageFields.Name = "tabPageFields";
            tabPageFields.UseVisualStyleBackColor = true;
            // 
            // formFieldsPanel
            // 
            resources.ApplyResources(formFieldsPanel, "formFieldsPanel");
            formFieldsPanel.IsStore = false;
            formFieldsPanel.Name = "formFieldsPanel";
            // 
            // tabPageSettings
            // 
            tabPageSettings.Controls.Add(settingsPanel);
            resources.ApplyResources(tabPageSettings, "tabPageSettings");
            tabPageSettings.Name = "tabPageSettings";
            tabPageSettings.UseVisualStyleBackColor = true;
            // 
            // settingsPanel
            // 
            resources.ApplyResources(settingsPanel, "settingsPanel");
            settingsPanel.IsStore = false;
            settingsPanel.Name = "settingsPanel";
            // 
            // tabPageLabels
            // 
            tabPageLabels.Controls.Add(labelsPanel);
            resources.ApplyResources(tabPageLabels, "tabPageLabels");
            tabPageLabels.Name = "tabPageLabels";
            tabPageLabels.UseVisualStyleBackColor = true;
            // 
            // labelsPanel
            // 
            resources.ApplyResources(labelsPanel, "labelsPanel");
            labelsPanel.IsStore = false;
            labelsPanel.Name = "labelsPanel";
            // 
            // tabPageDesign
            // 
            tabPageDesign.Controls.Add(designPanel);
            resources.ApplyResources(tabPageDesign, "tabPageDesign");
            tabPageDesign.Name = "tabPageDesign";
            tabPageDesign.UseVisualStyleBackColor = true;
            // 
            // designPanel
            // 
            resources.ApplyResources(designPanel, "designPanel");
            designPanel.IsStore = false;
            designPanel.Name = "designPanel";
            // 
            // tabPageMailtext
            // 
            tabPageMailtext.Controls.Add(mailTextPanel);
            resources.ApplyResources(tabPageMailtext, "tabPageMailtext");
            tabPageMailtext.Name = "tabPageMailtext";
            tabPageMailtext.UseVisualStyleBackColor = true;
            // 
            // mailTextPanel
            // 
            resources.ApplyResources(mailTextPanel, "mailTextPanel");
            mailTextPanel.IsStore = false;
            mailTextPanel.Name = "mailTextPanel";
            // 
            // tabPageCode
            // 
            tabPageCode.Controls.Add(htmlCode);
            resources.ApplyResources(tabPageCode, "tabPageCode");
            tabPageCode.Name = "tabPageCode";
            tabPageCode.UseVisualStyleBackColor = true;
            // 
            // htmlCode
            // 
            resources.ApplyResources(htmlCode, "htmlCode");
            htmlCode.IsStore = false;
            htmlCode.Name = "htmlCode";
            // 
            // openFileDialog
            // 
            resources.ApplyResources(openFileDialog, "openFileDialog");
            // 
            // saveFileDialog
            // 
            resources.ApplyResources(saveFileDialog, "saveFileDialog");
            // 
            // exportFileDialog
            // 
            resources.ApplyResources(exportFileDialog, "exportFileDialog");
            // 
            // timerDeleteStatus
            // 
            timerDeleteStatus.Interval = 2000;
            timerDeleteStatus.Tick += timerDeleteStatus_Tick;
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(tabControl);
            this.Controls.Add(statusStrip1);
            this.Controls.Add(toolStrip1);
            this.Controls.Add(menuStrip1);
            this.MainMenuStrip = menuStrip1;
            this.Name = "MainForm";
            this.FormClosing += MainForm_FormClosing;
            this.Load += MainForm_Load;
            this.Shown += MainForm_Shown;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            tabControl.ResumeLayout(false);
            tabPageFields.ResumeLayout(false);
            tabPageSettings.ResumeLayout(false);
            tabPageLabels.ResumeLayout(false);
            tabPageDesign.ResumeLayout(false);
            tabPageMailtext.ResumeLayout(false);
            tabPageCode.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
}

    
      
}
