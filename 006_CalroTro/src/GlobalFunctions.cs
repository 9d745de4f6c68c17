using System;
using System.IO;
using System.Text;
using System.Reflection;
using System.Text.RegularExpressions;

namespace CalroTro {
    /// <summary>
    /// Generell
    /// </summary>
    public class GlobalFunctions {
        /// <summary>
        /// Ob Form im Design Modus läuft ! und nicht ausgeführt wird
        /// </summary>
        public static bool IsDesignMode(){
            // True only while a designer hosts the component, not when the program runs.
            return System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime;
        }

        /// <summary>
        /// Ermittelt den Pfad, wo die exe liegt
        /// </summary>
        public static string GetApplicationPath() {
            // CodeBase is a URI; LocalPath turns it into a file system path before the folder is
            // taken.
            var uri = new Uri(Assembly.GetExecutingAssembly().CodeBase);
            return Path.GetDirectoryName(uri.LocalPath);
        }

        /// <summary>
        /// Ermittelt den Pfad, wo die User.Config liegt
        /// </summary>
        public static string GetAppDataPath(string appName) {
            string appdata = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            appdata = Path.Combine(appdata, appName);
            // Created on first use, so callers can write into the returned folder directly.
            if(!Directory.Exists(appdata)) {
                Directory.CreateDirectory(appdata);
            }
            return appdata;
        }

                /// <summary>
        /// Transform-Text in einen Stream umwandeln
        /// </summary>
        public static System.IO.Stream GenerateStreamFromString(string s) {
            var stream = new MemoryStream();
            // The writer is not disposed, since disposing it would close the stream being
            // returned.
            var writer = new StreamWriter(stream);
            writer.Write(s);
            writer.Flush();
            // Rewind so the caller reads from the start.
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// Stream in String umwandeln
        /// </summary>
        public static string StreamToString(Stream stream) {
            // an den Anfang des Streams springen
            stream.Position = 0;
            // The stream must be seekable. Disposing the reader also closes the caller's stream.
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// An unset checkbox state (null) counts as false.
        /// </summary>
        public static bool NullableBool(bool? value) {
            return value == true;
        }

        /// <summary>
        /// URL-checken
        /// </summary>
        public static bool IsUrlValid(string url) {
            // The host needs a dot and a 2 to 4 letter ending. IsMatch finds the pattern anywhere,
            // so surrounding text still passes.
            Regex rx = new Regex(@"((http|https):\/\/)([-a-zA-Z0-9.]{2,256}\.[a-z]{2,4})\b(?:\/[-a-zA-Z0-9@:%_\+.~#?&//=]*)?", RegexOptions.Compiled | RegexOptions.IgnoreCase);
            return rx.IsMatch(url);
        }
    }
}
