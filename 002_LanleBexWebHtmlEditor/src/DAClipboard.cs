using System;
using System.Diagnostics;
using CalroTro;

namespace LanleBex
{
    /// <summary>
    /// Copies text to and from the clipboard on every platform
    /// </summary>
    public static class DAClipboard
    {
        public static void CopyToClipboard(string text)
        {
            // macOS has no Windows Forms clipboard, so the text is piped to the pbcopy tool
            // instead.
            if (GarraRia.RunningPlatform() == GarraRia.Platform.Mac)
            {
                RunOnMac("pbcopy", text);
                return;
            }

            System.Windows.Forms.Clipboard.SetText(text);
        }

        /// <summary>
        /// The clipboard's text, "" when it holds none (or pbpaste cannot be started on macOS).
        /// </summary>
        public static string PasteFromClipboard()
        {
            if (GarraRia.RunningPlatform() == GarraRia.Platform.Mac)
            {
                return RunOnMac("pbpaste", null);
            }

            return System.Windows.Forms.Clipboard.GetText();
        }

        private static string RunOnMac(string tool, string textToCopy)
        {
            try
            {
                using (var process = new Process())
                {
                    process.StartInfo = new ProcessStartInfo(tool, "-pboard general -Prefer txt");
                    process.StartInfo.UseShellExecute = false;
                    // pbcopy reads the text from standard input, pbpaste writes it to standard
                    // output.
                    process.StartInfo.RedirectStandardOutput = textToCopy == null;
                    process.StartInfo.RedirectStandardInput = textToCopy != null;
                    process.Start();
                    string result = "";
                    if (textToCopy != null)
                    {
                        process.StandardInput.Write(textToCopy);
                        // Closing standard input signals end of text; without it pbcopy would wait
                        // and WaitForExit would never return.
                        process.StandardInput.Close();
                    }
                    else
                    {
                        result = process.StandardOutput.ReadToEnd();
                    }
                    process.WaitForExit();
                    return result;
                }
            }
            catch (Exception ex)
            {
                // Failures are only traced, so the clipboard silently does nothing if the tool
                // cannot be started.
                Trace.WriteLine(ex.Message);
                return "";
            }
        }
    }
}
