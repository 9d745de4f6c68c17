/*
 * Starts a pyftpdlib server process on a free loopback port, with one writable user and a
 * temporary root folder holding forms/sub and readme.txt. The constructor returns once the server
 * accepts TCP connections. Dispose kills the process and deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace FTP.Tests {
    /// <summary>
    /// A real FTP server (Debian's python3-pyftpdlib) on 127.0.0.1 with its own user and folder.
    /// </summary>
    public sealed class FtpServerFixture : IDisposable {
        public const string User = "formtest", Password = "secret";
        public readonly string Root = Path.Combine(Path.GetTempPath(), "ftp-" + Guid.NewGuid().ToString("N"));
        public readonly int Port = FreePort();
        private readonly Process _server;

        public FtpServerFixture() {
            Directory.CreateDirectory(Path.Combine(Root, "forms", "sub"));
            File.WriteAllText(Path.Combine(Root, "readme.txt"), "x");
            _server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                $"-m pyftpdlib -i 127.0.0.1 -p {Port} -u {User} -P {Password} -d {Root} -w") { UseShellExecute = false, RedirectStandardError = true });
            // Standard error is redirected and read asynchronously by an empty handler, so its
            // output is drained and discarded.
            _server.ErrorDataReceived += (s, e) => { };
            _server.BeginErrorReadLine();
            // Tries to connect up to 100 times, 100 ms apart, giving the server about ten seconds
            // before the constructor throws.
            for (int i = 0; i < 100; i++) {
                try { using (new TcpClient("127.0.0.1", Port)) return; } catch (SocketException) { Thread.Sleep(100); }
            }
            throw new InvalidOperationException("FTP server did not start");
        }

        public static int FreePort() {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public void Dispose() {
            _server.Kill();
            _server.WaitForExit();
            Directory.Delete(Root, true);
        }
    }
}
