namespace FTP.Logic
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using FluentFTP;
    using FTP.ViewModel;

    /// <summary>
    /// Talks to the server of an FTP profile: lists its folder and uploads files into it.
    /// </summary>
    public static class FTPLogic
    {
        private static AsyncFtpClient CreateClient(FTPSetting setting)
        {
            return new AsyncFtpClient(setting.Host, setting.User, setting.Password, setting.Port);
        }

        /// <summary>
        /// Lists the profile's folder; below the root the first entry is ".." for the parent folder.
        /// </summary>
        public static async Task<List<FtpListItem>> GetListing(FTPSetting setting, FTPShowType showType)
        {
            var folder = string.IsNullOrEmpty(setting.Directories) ? "/" : setting.Directories;
            using (var client = CreateClient(setting))
            {
                await client.Connect();
                var items = (await client.GetListing(folder))
                    .Where(i => i.Type == FtpObjectType.Directory || showType == FTPShowType.DirectoriesAndFiles).ToList();
                var parent = folder.TrimEnd('/');
                if (parent != "")
                {
                    parent = parent.Substring(0, parent.LastIndexOf('/') + 1);
                    items.Insert(0, new FtpListItem("..", 0, FtpObjectType.Directory, DateTime.MinValue) { FullName = parent.Length > 1 ? parent.TrimEnd('/') : "/" });
                }
                return items;
            }
        }

        /// <summary>
        /// Uploads a local file into the profile's folder under the given name (empty: the local
        /// name), replacing a file of that name.
        /// </summary>
        public static async Task<FtpStatus> Upload(FTPSetting setting, string localFile, string remoteFileName, IProgress<FtpProgress> progress, CancellationToken token)
        {
            using (var client = CreateClient(setting))
            {
                await client.Connect(token);
                var remotePath = (setting.Directories ?? "").TrimEnd('/') + "/" + (string.IsNullOrEmpty(remoteFileName) ? Path.GetFileName(localFile) : remoteFileName);
                return await client.UploadFile(localFile, remotePath, FtpRemoteExists.Overwrite, true, FtpVerify.None, progress, token);
            }
        }
    }
}
