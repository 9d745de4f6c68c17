/*
 * Checks that an exception raised through Application.OnThreadException, once
 * GlobalExceptionLogic.AddHandler has run, is sent by HttpSender as a form POST to a local
 * HttpListener. It then closes the error message box that the handler shows afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ExceptionHandling;
using ExceptionHandling.Sending;
using Xunit;

namespace FormMaker.Tests
{
    public class ExceptionHandlingTests
    {
        internal static int FreePort()
        {
            // Port 0 lets the system choose a free port, which is read back and released for the
            // HttpListener to use.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        [Fact]
        public async Task UnhandledUiThreadExceptionIsPostedToPostUrl()
        {
            int port = FreePort();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            try
            {
                // As Program.Main sets it up, KillAppOnException left off so the test host survives.
                GlobalExceptionLogic.AddHandler();
                GlobalExceptionLogic.Sending = new HttpSender { Subject = "Fehlerbericht Test", PostUrl = "http://127.0.0.1:" + port + "/error_reporting.php" };
                Task<HttpListenerContext> request = listener.GetContextAsync();
                // The exception is raised on a background thread, because the handler goes on to
                // show a message box; that leaves the test thread free to take the request and
                // close the box.
                var thread = new Thread(() => Application.OnThreadException(new InvalidOperationException("field list broken"))) { IsBackground = true };
                thread.Start();

                // WhenAny with a 30-second delay limits the wait: if the delay wins, the assertion
                // fails instead of hanging.
                Assert.Same(request, await Task.WhenAny(request, Task.Delay(30000)));
                HttpListenerContext context = await request;
                // The body is form-encoded, so plus signs become spaces before percent-decoding,
                // which lets the asserts match plain text.
                string body = Uri.UnescapeDataString(new StreamReader(context.Request.InputStream).ReadToEnd().Replace('+', ' '));
                context.Response.Close();
                Assert.Equal("POST", context.Request.HttpMethod);
                Assert.Equal("/error_reporting.php", context.Request.Url.AbsolutePath);
                Assert.Contains("subject=Fehlerbericht Test", body);
                Assert.Contains("System.InvalidOperationException: field list broken", body);

                // The handler then shows the exception; close that message box.
                Form box = null;
                for (int i = 0; i < 100 && box == null; i++, Thread.Sleep(100)) box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Error");
                // Close is invoked on the box's own thread; once the box is gone, the handler
                // returns and the thread must end within ten seconds.
                box.Invoke(new Action(box.Close));
                Assert.True(thread.Join(10000));
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
