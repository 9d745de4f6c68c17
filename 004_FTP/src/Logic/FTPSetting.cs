/*
 * Keeps FTP profiles as one list serialized to XML under the root element FTPProfiles, in a file
 * whose folder depends on AppName. LoadProfiles returns an empty list when the file is absent, and
 * SaveProfiles rewrites the whole file from the list it is given.
 */
namespace FTP.Logic
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml.Serialization;

    using CalroTro;

    /// <summary>
    /// One FTP profile: server, port, login and the folder to upload to. The profiles are kept per
    /// user in one XML file under the application data folder and found again by their ID.
    /// </summary>
    public class FTPSetting
    {
        public const string FILENAME = "ftpprofiles.xml";

        /// <summary>
        /// GetFileName reads AppName on each call, so set it before the first load or save to pick
        /// the folder.
        /// </summary>
        public static string AppName { get; set; } = "DA-Software";

        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(List<FTPSetting>), new XmlRootAttribute("FTPProfiles"));

        /// <summary>
        /// A new profile gets a fresh ID; deserializing then overwrites it through the setter with
        /// the saved one.
        /// </summary>
        public string ID            { get; set; } = Guid.NewGuid().ToString();
        public string Host          { get; set; } = "";
        public int Port             { get; set; } = 21;
        public string User          { get; set; } = "";
        public string Password      { get; set; } = "";
        public string Directories   { get; set; } = "/";

        public override string ToString()
        {
            return this.User + "@" + this.Host;
        }

        public static List<FTPSetting> LoadProfiles()
        {
            if (!File.Exists(GetFileName()))
            {
                return new List<FTPSetting>();
            }
            using (var stream = File.OpenRead(GetFileName()))
            {
                return (List<FTPSetting>)Serializer.Deserialize(stream);
            }
        }

        /// <summary>
        /// File.Create truncates an existing file, so afterwards it holds exactly the given
        /// profiles.
        /// </summary>
        public static void SaveProfiles(IEnumerable<FTPSetting> profiles)
        {
            using (var stream = File.Create(GetFileName()))
            {
                Serializer.Serialize(stream, profiles.ToList());
            }
        }

        private static string GetFileName()
        {
            return Path.Combine(GlobalFunctions.GetAppDataPath(AppName), FILENAME);
        }
    }
}
