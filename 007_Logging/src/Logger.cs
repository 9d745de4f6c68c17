using System;
using System.IO;

namespace Logging
{
    public class Logger
    {

        /// <summary>
        /// Used as the folder name, so it must be valid in a path.
        /// </summary>
        private static string applicationName = "NONE";

        public static string ApplicationName
        {
            get { return Logger.applicationName; }
            set { Logger.applicationName = value; }
        }

        public const string WARNING = "WARNING";
        public const string ERROR = "ERROR";
        public const string INFO = "INFO";

        private const string DIVIDER = "|";
        private const string FILENAME = "log.txt";
        public const string COMPRESSON_EXT = ".gz";
        private static readonly object _object = new object();
        
        /// <summary>
        /// 10485760 bytes is 10 MB.
        /// </summary>
        static long _maxFileSize = 10485760L;
        static short _numberOfFiles = 5;

        static bool logTime = true;

        protected static bool LogTime
        {
            get { return Logger.logTime; }
            set { Logger.logTime = value; }
        }

        /// <summary>
        /// Get/Set the max file size before rotating the logs
        /// </summary>
        public static long MaxFileSize
        {
            get { return _maxFileSize; }
            set { _maxFileSize = value; }
        }

        /// <summary>
        /// Get/Set the number of files to keep when rotating the log files.
        /// If Zero then no log files will be kept
        /// </summary>
        public static short NumberOfFiles
        {
            get { return _numberOfFiles; }
            set { _numberOfFiles = value; }
        }


        /// <summary>
        /// Write the message to the application's log file as INFORMATIONAL
        /// </summary>
        /// <param name="msg"></param>
        public static void LogInfo(String msg)
        {
            Log(INFO, msg);

        }

        /// <summary>
        /// Write the message to the application's log file as a WARNING message
        /// </summary>
        /// <param name="msg"></param>
        public static void LogWarning(String msg)
        {

            Log(WARNING, msg);
        }

        /// <summary>
        /// Write the message to the application's log file as an ERROR
        /// </summary>
        /// <param name="msg"></param>
        public static void LogError(String msg)
        {
            Log(ERROR, msg);
        }

        protected static void Log(String type, String msg)
        {
            // One lock covers folder creation, rotation and the append, so threads in this process
            // never rotate and write at the same time.
            lock (_object)
            {
                string logFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                // Each application name gets its own folder under the roaming profile; the default
                // name is used until ApplicationName is set.
                logFolder = Path.Combine(logFolder, Logger.applicationName);

                if (!Directory.Exists(logFolder))
                {
                    Directory.CreateDirectory(logFolder);
                }

                string full_filename = Path.Combine(logFolder, FILENAME);



                //first check to see if a rotation is needed
                CheckLogRotation(full_filename);

                StreamWriter outFile = new StreamWriter(full_filename, true);



                // Lines look like TYPE|timestamp|message, or TYPE|message when LogTime is off.
                String dataToLog = type;

                if (logTime)
                {
                    // The "s" format is sortable local time, such as 2000-01-01T12:00:00, with no
                    // time zone.
                    String timeStamp = DateTime.Now.ToString("s");
                    dataToLog += DIVIDER + timeStamp;
                }

                dataToLog += DIVIDER + msg;

                outFile.WriteLine(dataToLog);
                outFile.Close();
            }


        }

        /// <summary>
        /// Checks to see if the current size of the log file exceeds the maximum allowed
        /// If so, the log file is rotated
        /// </summary>
        private static void CheckLogRotation(string fileName)
        {
            // A missing file yields -1, which never exceeds the limit, so the first write creates
            // the file without rotating.
            long fileSize = LogUtil.GetFileSize(fileName);

            //need to find out how big the file is and see if we need to rotate the logs
            if (_numberOfFiles > 0)
            {
                //we allow rotation. could be a big file

                if (fileSize > _maxFileSize)
                {
                    //too big, rotate it
                    RenameExisting(fileName);
                }
            }
            else if (fileSize > _maxFileSize)
            {
                    //not allowing multipel files. let's remove the top 10 rows
                    System.Collections.Generic.List<string> fileAllText = new System.Collections.Generic.List<string>(System.IO.File.ReadAllLines(fileName));

                    // Only the first 10 lines are dropped per write, so a file far over the limit
                    // shrinks slowly; files of 10 lines or fewer are left as they are.
                    if (fileAllText.Count > 10)
                    {
                        fileAllText.RemoveRange(0, 10);
                        System.IO.File.WriteAllLines(fileName, fileAllText.ToArray());
                    }
             }
        }

        private static void RenameExisting(string fileName)
        {
            // The archive one past the kept count is deleted first so that the shift below can
            // move the oldest kept archive into its slot without File.Move failing on an existing
            // target.
            string newFileName = fileName + "." + (_numberOfFiles + 1).ToString() + COMPRESSON_EXT;

            if (File.Exists(newFileName))
            {
                try
                {
                    File.Delete(newFileName);
                }
                catch
                {
                }

            }

            // Shifts from the highest number down so each archive moves into a slot already
            // vacated; with 5 kept, log.txt.5.gz becomes .6.gz first and log.txt.1.gz becomes
            // .2.gz last.
            for (int i = _numberOfFiles; i > 0; i--)
            {
                string fileCurrent = fileName + "." + i.ToString() + COMPRESSON_EXT;
                string fileNew = fileName + "." + (i + 1).ToString() + COMPRESSON_EXT;

                if (File.Exists(fileCurrent))
                {
                    File.Move(fileCurrent, fileNew);
                }

            }

            // Slot 1 was freed by the shift, so the current log becomes log.txt.1.gz before it is
            // deleted.
            LogUtil.CompressFile(fileName,1);

            //finally remove the current logfile
            File.Delete(fileName);




        }




    }
}
