/*
 * Tests the FTP upload control, the folder listing and the saved profiles against one local server
 * that FtpServerFixture starts for the whole class. Setting builds connection settings for that
 * server, and Upload drives the control until its task ends. The tests then check the file on the
 * server's disk, the failure report, or the listed names. The profile test saves under a unique
 * application name and deletes that folder afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using FTP.Controls;
using FTP.Logic;
using FTP.ViewModel;
using Xunit;

namespace FTP.Tests {
    public class FTPTests : IClassFixture<FtpServerFixture> {
        private readonly FtpServerFixture _ftp;
        public FTPTests(FtpServerFixture ftp) { _ftp = ftp; }

        private FTPSetting Setting(string folder = "/forms") =>
            new FTPSetting { Host = "127.0.0.1", Port = _ftp.Port, User = FtpServerFixture.User, Password = FtpServerFixture.Password, Directories = folder };

        // Runs the upload dialog's control to its end, pumping the message loop; tells whether it asked to close.
        private static (UsrCntrUploadProgress ctl, bool closed) Upload(FTPSetting setting, string localFile) {
            // CloseAfterUpload is set, so a successful upload should raise ButtonCloseClicked,
            // which the handler records.
            var ctl = new UsrCntrUploadProgress { FTPSetting = setting, LocalFilePath = localFile, RemoteFileName = "form.html", CloseAfterUpload = true };
            bool closed = false;
            ctl.ButtonCloseClicked += (s, e) => closed = true;
            Task upload = ctl.StartStopUpload();
            // Polls with DoEvents, so window messages keep being handled while the upload runs;
            // after 30 seconds the loop stops and the next assertion fails.
            for (var end = DateTime.Now.AddSeconds(30); !upload.IsCompleted && DateTime.Now < end;) Application.DoEvents();
            Assert.True(upload.IsCompleted);
            return (ctl, closed);
        }

        private static string TempFile(string content) {
            var file = Path.GetTempFileName();
            File.WriteAllText(file, content);
            return file;
        }

        [Fact]
        public void UploadsTheFormIntoTheFolderAndClosesAfterwards() {
            var (ctl, closed) = Upload(Setting(), TempFile("<form>hi</form>"));
            // An empty NotUploaded list means the file went through.
            Assert.Empty(ctl.NotUploaded);
            Assert.True(closed);
            // Reads the uploaded file straight from the server's folder on disk.
            Assert.Equal("<form>hi</form>", File.ReadAllText(Path.Combine(_ftp.Root, "forms", "form.html")));
        }

        /// <summary>
        /// The first case logs in with a wrong password and expects FTP reply 530 in the status
        /// label; the second uses a port with nothing listening and expects a refused connection.
        /// </summary>
        [Theory]
        [InlineData("wrong", false, "530")]
        [InlineData(FtpServerFixture.Password, true, "refused")]
        public void ReportsAFailedUploadAndStaysOpen(string password, bool unreachable, string message) {
            var setting = Setting();
            setting.Password = password;
            if (unreachable) setting.Port = FtpServerFixture.FreePort();
            var file = TempFile("x");
            var (ctl, closed) = Upload(setting, file);
            Assert.Equal(file, Assert.Single(ctl.NotUploaded).filename);
            Assert.Contains(message, ctl.Controls["labelStatus"].Text);
            Assert.False(closed);
        }

        [Fact]
        public async Task ListsFoldersAndChangesIntoThemAndBack() {
            var root = await FTPLogic.GetListing(Setting("/"), FTPShowType.Directories);
            Assert.Equal(new[] { "forms" }, root.Select(i => i.Name));
            var forms = await FTPLogic.GetListing(Setting(root[0].FullName), FTPShowType.Directories);
            // Below the root, the listing begins with a .. entry whose FullName leads back to /.
            Assert.Equal(new[] { "..", "sub" }, forms.Select(i => i.Name));
            Assert.Equal("/", forms[0].FullName);
            var all = await FTPLogic.GetListing(Setting("/"), FTPShowType.DirectoriesAndFiles);
            Assert.Contains("readme.txt", all.Select(i => i.Name));
        }

        [Fact]
        public void SavesProfilesAndFindsOneAgainById() {
            FTPSetting.AppName = "FTPTests-" + Guid.NewGuid().ToString("N");
            var profile = Setting("/forms/sub");
            FTPSetting.SaveProfiles(new[] { Setting(), profile });
            var found = FTPSetting.LoadProfiles().Single(p => p.ID == profile.ID);
            Assert.Equal(new object[] { "127.0.0.1", _ftp.Port, FtpServerFixture.User, FtpServerFixture.Password, "/forms/sub" },
                new object[] { found.Host, found.Port, found.User, found.Password, found.Directories });
            // Deletes the data folder created under the unique app name.
            Directory.Delete(CalroTro.GlobalFunctions.GetAppDataPath(FTPSetting.AppName), true);
        }
    }
}
