/*
 * Reads and writes whole text files as UTF-8, with reads returning an empty string for missing
 * files.
 */
using System.Text;
using System.IO;

namespace CalroTro.FileLogic
{
    public class TextFiles
    {
        public static string LoadTextFile(string fileName)
        {
            string result = "";
            if (File.Exists(fileName))
            {
                result = File.ReadAllText(fileName, Encoding.UTF8);
            }
            return result;
        }

        /// <summary>
        /// A text file below the program folder, e.g. "res/tooltips/tooltip.css"; "" if missing.
        /// </summary>
        public static string OpenAppTextFile(string name)
        {
            return LoadTextFile(Path.Combine(GlobalFunctions.GetApplicationPath(), name));
        }

        public static void SaveTextFile(string fileName, string content)
        {
            // Passing false leaves out the byte order mark, so saved files begin directly with the
            // text.
            UTF8Encoding encoding = new UTF8Encoding(false);
            File.WriteAllText(fileName, content, encoding);
        }
    }
}
