/*
 * Runs the update check against the update_server.py Python script, which reports the server
 * version of each case, while the installed version is fixed at 4.9.0. Version 4.10.0 must make
 * Check return true and add one menu entry. An older version must return false and leave the menu
 * empty. The finally block kills the server even when an assertion fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using UpdaterLogic;
using UpdaterUI;
using Xunit;

namespace FormMaker.Tests
{
    public class UpdaterTests
    {
        [Theory]
        [InlineData("4.10.0", true)]
        [InlineData("4.9.0", false)]
        public void CheckOffersOnlyANewerVersionInTheMenu(string serverVersion, bool offered)
        {
            int port = ExceptionHandlingTests.FreePort();
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "update_server.py"))) dir = Path.GetDirectoryName(dir);
            Process server = Process.Start(new ProcessStartInfo("python3", "stubs/update_server.py " + port + " " + serverVersion) { WorkingDirectory = dir, UseShellExecute = false });
            try
            {
                // Tries up to 100 connections 100 ms apart, about ten seconds, and stops at the
                // first one the server accepts.
                for (int i = 0; i < 100; i++)
                {
                    try { new TcpClient("127.0.0.1", port).Close(); break; }
                    catch (SocketException) { Thread.Sleep(100); }
                }
                // As MainForm.GetUpdateData builds it, with the URL on the local stand-in.
                var data = new UpdaterData { AppTitle = "DA-FormMaker", UpdaterTitle = "DA-FormMaker Software Update", UpdateURL = "http://127.0.0.1:" + port + "/versions/formmaker.php?type=0" };
                data.SetVersionString("4.9.0");
                var menu = new MenuStrip();

                Assert.Equal(offered, new UpdateChecker(data).Check(menu, false));
                Assert.Equal(offered ? 1 : 0, menu.Items.Count);
            }
            finally
            {
                server.Kill();
            }
        }
    }
}
