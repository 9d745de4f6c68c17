/*
 * Starts the application. It loads settings, initialises the logic singletons and the form mailer,
 * asks for a language on first run, applies that language as the culture, and installs the global
 * exception handler before running MainForm.
 */
using FormMakerLogic;
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using ExceptionHandling;
using ExceptionHandling.Sending;

namespace FormMaker
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            AppSettings.Load();
            // Touching ProjectLogic.Instance creates the singleton here, before any window exists.
            string dummy = ProjectLogic.Instance.ToString(); // force load of ProjectLogic to avoid Exceptions later on

            FormmailerLogic.Init("ZENBERA-FormMaker", "https://formmail.example/form/v4/formmail_v4.php");

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // "undef" marks a language that was never chosen; the dialog's choice is saved so the
            // question is asked only once.
            if (AppSettings.Lang == "undef")
            {
                LanguageSelectionDlg langDlg = new LanguageSelectionDlg();
                langDlg.ShowDialog();
                AppSettings.Lang = langDlg.SelectedLang;
                AppSettings.Save();
            }

            FormFieldTemplateLogic.Init(false, AppSettings.Lang);

            // Both the process defaults and the current thread get this culture, so resources
            // resolve to the chosen language on later threads too; an unknown name makes the
            // CultureInfo constructor throw.
            CultureInfo cultureInfo = new CultureInfo(AppSettings.Lang);
            CultureInfo.DefaultThreadCurrentCulture = cultureInfo;
            CultureInfo.DefaultThreadCurrentUICulture = cultureInfo;
            Thread.CurrentThread.CurrentCulture = cultureInfo;
            Thread.CurrentThread.CurrentUICulture = cultureInfo;

            // Exceptions from the steps above occur before this handler is installed.
            GlobalExceptionLogic.KillAppOnException = true;
            GlobalExceptionLogic.AddHandler();
            GlobalExceptionLogic.Sending = new HttpSender
            {
                Subject = "Fehlerbericht ZENBERA-FormMaker",
                PostUrl = "https://vendor.example/error_reporting.php"
            };

            Application.Run(new MainForm());
        }
    }
}
