/*
 * Static helpers for folders and files: recursive copy and delete of folder trees, emptying or
 * pruning a folder, name and extension checks, and batch renaming. Recursion goes depth-first, and
 * DeleteDirectory removes a level's files, then its subfolders, then the folder itself. The rename
 * helpers take OldNewFilenames pairs: IsIdenticalFilenameInList flags clashing targets, and Rename
 * moves files in list order. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;

namespace CalroTro.FileLogic
{
    public class FileSystem
    {
        /// <summary>
        /// A folder of this name in the user's temp folder, created if missing.
        /// </summary>
        public static string GetAppTempDirectory(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), name);
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static void CopyDirectory(string Src, string Dst)
        {
            String[] Files;

            // The trailing separator lets child paths be built by plain concatenation below; an
            // empty Dst throws on this index.
            if (Dst[Dst.Length - 1] != Path.DirectorySeparatorChar)
                Dst += Path.DirectorySeparatorChar;
            if (!Directory.Exists(Dst)) Directory.CreateDirectory(Dst);
            // Entries come back as paths of both files and subfolders, which Directory.Exists
            // tells apart.
            Files = Directory.GetFileSystemEntries(Src);

            // Subfolders recurse into a same-named destination folder, and files are copied with
            // overwrite on, so existing copies are replaced.
            foreach (string Element in Files)
            {
                // Sub directories
                if (Directory.Exists(Element))
                    CopyDirectory(Element, Dst + Path.GetFileName(Element));
                // Files in directory
                else
                    File.Copy(Element, Dst + Path.GetFileName(Element), true);
            }
        }


        public static void DeleteDirectory(string target_dir)
        {
            string[] files = Directory.GetFiles(target_dir);
            string[] dirs = Directory.GetDirectories(target_dir);

            foreach (string file in files)
            {
                // Read-only files make File.Delete fail, so their attributes are reset first.
                File.SetAttributes(file, FileAttributes.Normal);
                File.Delete(file);
            }

            foreach (string dir in dirs)
            {
                DeleteDirectory(dir);
            }

            // A non-recursive delete is enough because the loops above have already emptied this
            // folder.
            Directory.Delete(target_dir, false);
        }

        public static bool CheckValidFileName(string fileName)
        {
            // Only forbidden characters are checked, so an empty name passes and a null one
            // throws.
            if (fileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                return false;
            }

            return true;
        }

        public static bool IsDirectoryEmpty(string dirPath)
        {
            if (Directory.GetFiles(dirPath).Length == 0 &&
                Directory.GetDirectories(dirPath).Length == 0
                )
            {
                return true;
            }

            return false;
        }



        public static bool CheckIfDirectoryExistsInDirectory(string folder, string name)
        {
            DirectoryInfo parent = new DirectoryInfo(folder);

            foreach (DirectoryInfo childDirectory in parent.GetDirectories())
            {
                // Names are compared exactly and case-sensitively, so "Data" does not match
                // "data", even where the file system ignores case.
                if (childDirectory.Name == name)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Deletes only subfolders and leaves files directly inside folder in place; a missing
        /// folder is ignored.
        /// </summary>
        internal static void CleanFolder(string folder)
        {
            if (Directory.Exists(folder) == false)
            {
                return;
            }

            DirectoryInfo parent = new DirectoryInfo(folder);

            foreach (DirectoryInfo childDirectory in parent.GetDirectories())
            {
                // A subfolder that fails to delete is skipped, possibly half-emptied, and the loop
                // goes on with the rest.
                try
                {
                    DeleteDirectory(childDirectory.FullName);
                }
                catch
                {

                }
            }
        }


        /// <summary>
        /// Matches only all-lowercase or all-uppercase extensions: "a.jpg" and "a.JPG" count as
        /// images, "a.Jpg" does not.
        /// </summary>
        public static bool IsImage(string fileName)
        {
            bool isImg = false;
            if (fileName.EndsWith(".jpg"))
            {
                isImg = true;
            }

            if (fileName.EndsWith(".png"))
            {
                isImg = true;
            }

            if (fileName.EndsWith(".jpeg"))
            {
                isImg = true;
            }

            if (fileName.EndsWith(".gif"))
            {
                isImg = true;
            }

            if (fileName.EndsWith(".JPG"))
            {
                isImg = true;
            }

            if (fileName.EndsWith(".PNG"))
            {
                isImg = true;
            }

            if (fileName.EndsWith(".JPEG"))
            {
                isImg = true;
            }

            if (fileName.EndsWith(".GIF"))
            {
                isImg = true;
            }

            return isImg;
        }

        /// <summary>
        /// Clears the folder's contents but keeps targetDir itself; subfolders go with a recursive
        /// delete.
        /// </summary>
        public static void DeleteAllFilesAndFolder(string targetDir)
        {
            DirectoryInfo di = new DirectoryInfo(targetDir);

            foreach (FileInfo file in di.GetFiles())
            {
                file.Delete();
            }
            foreach (DirectoryInfo dir in di.GetDirectories())
            {
                dir.Delete(true);
            }
        }

        public static void Rename(List<OldNewFilenames> lsOldNewFilenames)
        {
            // Moves run in list order and stop at the first failure, with earlier moves left done;
            // because File.Move refuses an existing destination, swapping a.txt and b.txt fails on
            // the first pair.
            foreach (OldNewFilenames item in lsOldNewFilenames)
            {
                try
                {
                    File.Move(item.OldFilename, item.NewFilename);
                }
                catch(IOException ex)
                {
                    throw ex;
                }
                catch(ArgumentNullException ex)
                {
                    throw ex;
                }
            }
        }

        public static bool IsIdenticalFilenameInList(List<OldNewFilenames> lsOldNewFilenames)
        {
            bool result = false;

            // Each pair is compared once with ordinal, case-sensitive ==; lists of zero or one
            // item return false, and "A.txt" and "a.txt" count as different.
            for (int i = 0; i < lsOldNewFilenames.Count - 1; i++)
            {
                for (int j = i + 1; j < lsOldNewFilenames.Count; j++)
                {
                    if (lsOldNewFilenames[i].NewFilename == lsOldNewFilenames[j].NewFilename)
                    {
                        result = true;
                        return result;
                    }
                }
            }

            return result;
        }
    }

    
}
