/*
 * Provides path lookups, conversion between strings and streams, a URL pattern check and a
 * designer-mode test.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;

namespace FormMakerLogic
{ 
    public class GlobalFunctions
    {
        public static string GetApplicationPath()
        {
            // CodeBase is a file URI; Uri.LocalPath turns it into a plain path, so the assembly's
            // folder can be taken from it.
            var uri = new Uri(Assembly.GetExecutingAssembly().CodeBase);
            string path = Path.GetDirectoryName(uri.LocalPath);
            return path;
        }

        public static string GetAppDataPath()
        {
            var path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            path = Path.Combine(path, Consts.APPNAME);
            // Creates the folder on first use; AppSettings writes to this same folder.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            return path;
        }

        public static Stream GenerateStreamFromString(string s)
        {
            var stream = new MemoryStream();
            // The writer is not disposed, since that would close the stream; Position is reset so
            // callers read from the start.
            var writer = new StreamWriter(stream);
            writer.Write(s);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }

        public static string StreamToString(Stream stream)
        {
            stream.Position = 0;
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        public static bool IsUrlValid(string url)
        {
            var r = new Regex(@"((http|https):\/\/)([-a-zA-Z0-9.]{2,256}\.[a-z]{2,4})\b(?:\/[-a-zA-Z0-9@:%_\+.~#?&//=]*)?", RegexOptions.Compiled | RegexOptions.IgnoreCase);
            return r.IsMatch(url);
        }

        public static bool IsDesignMode()
        {
            return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        }
    }
}
