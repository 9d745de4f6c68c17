/*
 * Configures the application once at WPF startup: it loads saved settings, connects the order-form
 * project and exporter instances to the shared form-maker logic, asks for a language on first use,
 * sets TLS, culture and global error reporting, and then opens the main window. The steps run in
 * this order because later ones read values set by earlier ones, such as the language.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Net;
using System.Windows;
using DALicencing;
using FormMakerLogic;
using FormMakerLogic.Export;
using GalaSoft.MvvmLight.Threading;
using OrderFormLogic;
using OrderFormLogic.Export;
using OrderFormUI.Views;
using Telerik.Windows.Controls;


namespace OrderFormUI
{
    /// <summary>
    ///   Interaction logic for App. xaml
    /// </summary>
    public partial class App
    {
        public App()
        {
            // InitializeComponent is called by the generated Main; a second call here would
            // attach Application_OnStartup twice and open two main windows.
        }

        private void Application_OnStartup(Object sender, StartupEventArgs e)
        {
			OfAppSettings.Load();

            OfProjectLogic.Instance.ToString(); // initialize project singleton

            // Init external values
            ProjectLogic.DefaultExt = ".dab";
            ProjectLogic.AppName    = "BestellFormular";
            FormmailerLogic.Init("BestellFormular", "https://formmail.example/bestell/v4/formmail_v4.php");
            ItemTemplateLogic.Init(debug: false);
            ProjectLogic.SetExternalInstance(OfProjectLogic.Instance);
            Exporter.Instance = OfExporter.Instance;

            // Under the default shutdown mode, closing the language dialog while it is the only
            // window would end the application before the main window opens.
            Current.ShutdownMode = ShutdownMode.OnExplicitShutdown;

            // "undef" marks a language that was never chosen, and saving the selection lets later
            // starts skip the dialog.
            if(OfAppSettings.Lang == "undef")
            {
                LanguageSelectionDialog lsd = new LanguageSelectionDialog();
                lsd.ShowDialog();
                OfAppSettings.Lang = lsd.SelectedLang;
                OfAppSettings.Save();
            }

            ServicePointManager.Expect100Continue  = true;
            ServicePointManager.SecurityProtocol   = SecurityProtocolType.Tls12;

            // Field templates take the language as an argument, so they load only after it is
            // settled.
            FormFieldTemplateLogic.Init(false, OfAppSettings.Lang);

            // The default thread cultures apply to threads created later, while the thread that is
            // already running needs its culture set directly.
            CultureInfo culture = new CultureInfo(OfAppSettings.Lang);
            CultureInfo.DefaultThreadCurrentCulture   = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
            System.Threading.Thread.CurrentThread.CurrentCulture   = culture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = culture;

            ExceptionHandling.GlobalExceptionLogic.KillAppOnException = true;
            ExceptionHandling.GlobalExceptionLogic.AddHandler();
            ExceptionHandling.GlobalExceptionLogic.Sending = new ExceptionHandling.Sending.HttpSender{Subject = "Fehlerbericht BestellFormular", PostUrl = "https://errors.example/error_reporting.php"};

            MainWindow mainWindow = new MainWindow();
            // The mode changes only after the dialog, so from here on closing the main window ends
            // the application.
            Current.ShutdownMode = ShutdownMode.OnMainWindowClose;
            Current.MainWindow = mainWindow;
            mainWindow.Show();
        }
    }
}
