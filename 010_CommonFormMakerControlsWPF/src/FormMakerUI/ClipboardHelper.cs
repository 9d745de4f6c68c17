/*
 * Copies a string to the system clipboard, choosing the mechanism by platform: when GarraRia
 * reports Mac, the text is piped into the pbcopy command, otherwise the Windows Forms clipboard is
 * used. Failures on the Mac path are written to the trace output and swallowed, so callers get no
 * exception there.
 */
using System;
using System.Diagnostics;
using CalroTro;

namespace FormMakerUI
{
    /// <summary>
    /// Copies text to the clipboard on every platform
    /// </summary>
    public static class ClipboardHelper
    {
        public static void CopyToClipboard(string text)
        {
            // The Mac check comes first and returns early, so the Windows Forms clipboard is only
            // reached on other platforms.
            if (GarraRia.RunningPlatform() == GarraRia.Platform.Mac)
            {
                CopyOnMac(text);
                return;
            }

            System.Windows.Forms.Clipboard.SetText(text);
        }

        private static void CopyOnMac(string textToCopy)
        {
            try
            {
                using (var process = new Process())
                {
                    process.StartInfo = new ProcessStartInfo("pbcopy", "-pboard general -Prefer txt");
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.RedirectStandardOutput = false;
                    // Standard input is redirected so the text can be written straight into
                    // pbcopy.
                    process.StartInfo.RedirectStandardInput = true;
                    process.Start();
                    process.StandardInput.Write(textToCopy);
                    // Closing the input stream signals the end of the text; WaitForExit then holds
                    // the call until pbcopy has finished, before the process is disposed.
                    process.StandardInput.Close();
                    process.WaitForExit();
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }
        }
    }
}
