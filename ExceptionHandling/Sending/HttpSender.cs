using System.Collections.Specialized;
using System.Net;

namespace ExceptionHandling.Sending
{
    /// <summary>
    /// Sends an error report to PostUrl as an HTTP POST form with the fields "subject" and "message".
    /// </summary>
    public class HttpSender
    {
        public string Subject { get; set; }

        public string PostUrl { get; set; }

        public void Send(string report)
        {
            using (WebClient client = new WebClient())
            {
                client.UploadValues(PostUrl, new NameValueCollection { { "subject", Subject }, { "message", report } });
            }
        }
    }
}
