using System;
using System.Threading;
using System.Windows.Forms;
using ExceptionHandling.Sending;

namespace ExceptionHandling
{
    /// <summary>
    /// Catches the exceptions nothing else catches (UI thread and AppDomain), shows them, sends a
    /// report through Sending and, with KillAppOnException, ends the program.
    /// </summary>
    public static class GlobalExceptionLogic
    {
        /// <summary>
        /// End the program after an exception was reported.
        /// </summary>
        public static bool KillAppOnException { get; set; }

        /// <summary>
        /// Where the reports go; null sends none.
        /// </summary>
        public static HttpSender Sending { get; set; }

        /// <summary>
        /// Hooks Application.ThreadException (Windows Forms UI thread) and
        /// AppDomain.UnhandledException (every other thread; for WPF programs also the UI thread,
        /// whose unhandled exceptions end there).
        /// </summary>
        public static void AddHandler()
        {
            Application.ThreadException += Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            HandleException(e.Exception);
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            HandleException(e.ExceptionObject as Exception);
        }

        private static void HandleException(Exception ex)
        {
            string report = DateTime.Now.ToString("u") + "\r\n" + Environment.OSVersion + "\r\n"
                + Application.ProductName + " " + Application.ProductVersion + "\r\n\r\n" + ex;
            // Sent first, so the report goes out even if the user leaves the message open.
            try
            {
                Sending?.Send(report);
            }
            catch (Exception)
            {
                // A report that cannot be sent must not raise a new unhandled exception.
            }
            MessageBox.Show(ex?.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (KillAppOnException)
            {
                Environment.Exit(1);
            }
        }
    }
}
