/*
 * Tests the upload service client against the upload_service.py Python server, started for each
 * test on a free loopback port with its own uploads folder under TempDir. The constructor picks
 * the port, launches the server, waits for it to accept connections and points the static service
 * and view URLs at it. Dispose kills the server before the base class detaches from the project.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using FormMakerLogic.Model;
using FormMakerLogic.UploadService;
using Xunit;

namespace FormMakerLogic.Tests
{
    /// <summary>
    /// Runs against stubs/upload_service.py on a free port of 127.0.0.1.
    /// </summary>
    public class UploadServiceTests : ProjectTestBase, IDisposable
    {
        private static DataModel Model => ProjectLogic.Instance.Model;

        private readonly Process _server;
        private readonly string _url;

        public UploadServiceTests()
        {
            // Port 0 lets the system choose a free port, and stopping the listener at once lets
            // the server bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "upload_service.py"))) dir = Path.GetDirectoryName(dir);
            _server = Process.Start(new ProcessStartInfo("python3", "stubs/upload_service.py " + port + " \"" + Path.Combine(TempDir, "uploads" + port) + "\"") { WorkingDirectory = dir, UseShellExecute = false });
            _url = "http://127.0.0.1:" + port + "/";
            // Waits at most about ten seconds, trying 100 times 100 ms apart.
            for (int i = 0; i < 100 && !Answers(port); i++) Thread.Sleep(100);
            // xUnit builds a new instance for each test, so these static URLs are set again after
            // AServerErrorPageIsAnError changes SERVICE_URL.
            UploadService.UploadService.SERVICE_URL = _url + "Service.ashx";
            UploadService.UploadService.VIEW_URL = _url + "View.ashx?id=";
        }

        private static bool Answers(int port)
        {
            try { using (new TcpClient("127.0.0.1", port)) return true; }
            catch (SocketException) { return false; }
        }

        /// <summary>
        /// The class lists IDisposable again, so xUnit calls this method rather than the base one.
        /// It waits for the killed server to exit, then lets the base class remove the listener.
        /// </summary>
        public new void Dispose()
        {
            _server.Kill();
            _server.WaitForExit();
            base.Dispose();
        }

        [Fact]
        public async Task UploadReuploadUnderTheIdAndDelete()
        {
            var service = new UploadService.UploadService();
            var data = Model.UploadServiceData;
            Model.FormFields.Add(new SingleLineData { Name = "name", Beschriftung = "Name" });

            Assert.Equal(UploadService.UploadService.CURRENT_PROTOCOL_VERSION, (await service.GetProtocolVersion()).Version);

            var info = new UploadInfo { Html = File.ReadAllText(ProjectLogic.Instance.ExportToTemp()), UploadID = data.UploadID };
            UploadResult first = await service.Upload(info);
            Assert.False(first.Error);
            Assert.Equal(info.Html, new WebClient { Encoding = System.Text.Encoding.UTF8 }.DownloadString(UploadService.UploadService.VIEW_URL + first.Hash_id));
            // Uploading again under this hash id must replace the page and return the same id, as
            // the next assertions check.
            data.UploadID = first.Hash_id;

            // Non-ASCII text checks that the upload and the UTF-8 view download keep the
            // characters intact.
            UploadResult second = await service.Upload(new UploadInfo { Html = "<p>Größe</p>", UploadID = data.UploadID });
            Assert.False(second.Error);
            Assert.Equal(first.Hash_id, second.Hash_id);
            Assert.Equal("<p>Größe</p>", new WebClient { Encoding = System.Text.Encoding.UTF8 }.DownloadString(UploadService.UploadService.VIEW_URL + second.Hash_id));

            Assert.False((await service.Delete(data.UploadID)).Error);
            DeleteResult again = await service.Delete(data.UploadID);
            Assert.True(again.Error);
            // A second delete of the same id is an error with number 2 and a text response.
            Assert.Equal(2, again.ErrorNumber);
            Assert.Equal("Unknown upload id", again.Response);
        }

        [Fact]
        public async Task AServerErrorPageIsAnError()
        {
            UploadService.UploadService.SERVICE_URL = _url + "status/500/Service.ashx";

            UploadResult result = await new UploadService.UploadService().Upload(new UploadInfo { Html = "<p>x</p>" });

            Assert.True(result.Error);
            // A failed upload has an empty hash id, while Xml keeps the server's error page.
            Assert.Equal("", result.Hash_id);
            Assert.Contains("Server Error 500", result.Xml);
        }
    }
}
