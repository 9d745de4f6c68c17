/*
 * Builds the application's resource dictionaries, then on startup loads settings, starts the logic
 * singletons, asks for a language if none is stored, and sets TLS 1.2 and the culture before
 * showing the main window. While the language dialog is open, shutdown mode is set to explicit so
 * that closing the dialog does not end the app. Once the main window exists, shutdown is tied back
 * to it. A static flag keeps the startup work from running more than once.
 */
using System.Globalization;
using System.Net;
using System.Threading;
using System.Windows;
using FormMakerLogic;
using FormMakerUI.Views;

namespace FormMakerUI
{
    public partial class App : Application
    {
        /// <summary>
        /// Set only after the culture is applied, so a repeated Startup event skips all
        /// initialization.
        /// </summary>
        private static bool initDone = false; //just in case... runs only once

        public App()
        {
            this.InitializeComponent();

            //the code the IDE would generate - load from resources
            var os = System.Environment.OSVersion;
            // Windows 7 reports as Win32NT version 6.1, and on it the theme dictionary is left
            // out.
            bool IsWin7 = os.Platform == System.PlatformID.Win32NT && os.Version.Major == 6 && os.Version.Minor == 1;
            var res = new ResourceDictionary();
            res.MergedDictionaries.Add(new ResourceDictionary
            {
                Source = new System.Uri("pack://application:,,,/FormMakerUI;component/Resources/Icons.xaml")
            });
            if (!IsWin7)
            {
                //only on newer win otherwise no icon rendering :(
                res.MergedDictionaries.Add(new ResourceDictionary
                {
                    Source = new System.Uri("pack://application:,,,/VertaIT.WPF.Theme;component/Themes/LightTheme.xaml")
                });
            }
            // Assigning replaces whatever dictionary InitializeComponent loaded with the merged
            // one built here.
            this.Resources = res;
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            if (!initDone) //may run multiple times?!?!
            {
                AppSettings.Load();
                ProjectLogic.Instance.ToString();  // ensure instance is created
                FormmailerLogic.Init("DA-FormMaker", "https://www.formmail.example/form/v4/formmail_v4.php");

                //------ for the language radio dialog to work, it must be shown from manually run main window
                Application.Current.ShutdownMode = ShutdownMode.OnExplicitShutdown;

                // "undef" means no language has been stored yet, and the dialog's choice is saved
                // so later starts skip it.
                if (AppSettings.Lang == "undef")  // Radiobutton language selection
                {
                    var lang = new LanguageSelectionDialog();
                    lang.ShowDialog();
                    AppSettings.Lang = lang.SelectedLang;
                    AppSettings.Save();
                }

                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                // Templates are loaded for the chosen language, so this call must come after the
                // dialog.
                FormFieldTemplateLogic.Init(false, AppSettings.Lang);

                // The default thread cultures only reach threads created later, so the running
                // thread is set directly as well.
                var ci = new CultureInfo(AppSettings.Lang);
                CultureInfo.DefaultThreadCurrentCulture = ci;
                CultureInfo.DefaultThreadCurrentUICulture = ci;
                Thread.CurrentThread.CurrentCulture = ci;
                Thread.CurrentThread.CurrentUICulture = ci;
                initDone = true;

                var mainWin = new MainWindow();
                // This is switched back only once the main window exists, so closing that window
                // ends the app.
                Application.Current.ShutdownMode = ShutdownMode.OnMainWindowClose;
                Application.Current.MainWindow = mainWin;
                mainWin.Show();
            }
        }
    }
}
