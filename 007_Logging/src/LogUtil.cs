using System.IO;
using System.IO.Compression;


namespace Logging
{
    public class LogUtil
    {
        /// <summary>
        /// Return the fize of the specified file
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static long GetFileSize(string path)
        {
            //get the file length
            if (File.Exists(path))
            {
                FileInfo fi = new FileInfo(path);
                
                return fi.Length;
            }

            // Returns -1 rather than 0 so callers can tell a missing file from an empty one.
            return -1;
        }

        /// <summary>
        /// Compress the file at the specific path
        /// </summary>
        /// <param name="path"></param>
        /// <param name="number"></param>
        public static void CompressFile(string path, int number)
        {

            FileStream sourceFile = File.OpenRead(path);
            // The archive name is the source path plus the number and .gz, for example
            // log.txt.1.gz, and File.Create overwrites any file already there.
            FileStream destinationFile = File.Create(path + "." + number.ToString() + Logger.COMPRESSON_EXT);

            // The whole file is read into one buffer sized from its length, so memory use grows
            // with the log size, around 10 MB by default.
            byte[] buffer = new byte[sourceFile.Length];
            sourceFile.Read(buffer, 0, buffer.Length);

            using (GZipStream output = new GZipStream(destinationFile, CompressionMode.Compress))
            {

                output.Write(buffer, 0, buffer.Length);
            }

            //Close FileStreams
            sourceFile.Close();
            destinationFile.Close();



        }



    }
}
