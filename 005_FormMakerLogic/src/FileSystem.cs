/*
 * Groups file and folder helpers: file name checks, reading and writing text in fixed encodings,
 * and recursive removal of folder contents.
 */
using System;
using System.IO;
using System.Text;

namespace FormMakerLogic
{
    public class FileSystem
    {
        public static bool CheckValidFileName(string fileName)
        {
            // Only file-name characters are tested, so a path like "a/b.txt" returns false because
            // of the separator.
            if (fileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                return false;
            }
            return true;
        }

        public static void SaveFileUTF8(string fileName, string content)
        {
            // Passing false turns off the byte order mark, so the file starts directly with the
            // content.
            var encoding = new UTF8Encoding(false);
            File.WriteAllText(fileName, content, encoding);
        }

        public static void SaveFileISO(string fileName, string content)
        {
            // Characters outside Latin-1 cannot be stored and are written as the encoding's
            // replacement character.
            File.WriteAllText(fileName, content, Encoding.GetEncoding( Consts.ISO));
        }

        public static string ReadFileUTF8(string fileName)
        {
            string content = File.ReadAllText(fileName, Encoding.UTF8);
            return content;
        }

        public static string ReadFile(string fileName, Encoding enc)
        {
            string content = File.ReadAllText(fileName, enc);
            return content;
        }

        public static string GetParentDirectory(string path)
        {
            var dirInfo = Directory.GetParent(path);
            return dirInfo.FullName;
        }

        public static void CleanFolder(string folder)
        {
            if (!Directory.Exists(folder))
                return;

            DirectoryInfo di = new DirectoryInfo(folder);

            // Only subfolders are handled, and files directly in the folder remain. A failure in
            // one subfolder is swallowed, so the others are still processed.
            foreach (DirectoryInfo dirInfo in di.GetDirectories())
            {
                try
                {
                    DeleteDirectory(dirInfo.FullName);
                }
                catch
                {
                    // ignored
                }
            }
        }

        public static void DeleteDirectory(string target_dir)
        {
            string[] files = Directory.GetFiles(target_dir);
            string[] dirs = Directory.GetDirectories(target_dir);

            foreach (string file in files)
            {
                // Read-only files cannot be deleted, so their attributes are reset to Normal
                // first.
                File.SetAttributes(file, FileAttributes.Normal);
                File.Delete(file);
            }

            // Recurses depth-first to clear the files in every nested folder.
            foreach (string dir in dirs)
            {
                DeleteDirectory(dir);
            }
        }


        public static string GetTempFolder()
        {
            return Path.GetTempPath();
        }

        public static void DeleteAllFilesAndFolder(string targetDir)
        {
            var directory = new DirectoryInfo(targetDir);
            // There is no existence check, so a missing targetDir makes GetFiles throw. Files go
            // first, then each subfolder with its whole tree; targetDir itself stays.
            foreach (FileInfo file in directory.GetFiles())
            {
                file.Delete();
            }
            foreach (DirectoryInfo subDirectory in directory.GetDirectories())
            {
                subDirectory.Delete(true);
            }
        }
    }
}
