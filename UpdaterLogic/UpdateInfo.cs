using System;
using System.Net;
using System.Xml;

namespace UpdaterLogic
{
    /// <summary>
    /// The answer of the update server. UpdateURL answers a GET with
    /// &lt;update&gt;&lt;version&gt;4.10.0&lt;/version&gt;&lt;download&gt;URL of the setup&lt;/download&gt;&lt;/update&gt;.
    /// </summary>
    public class UpdateInfo
    {
        public Version Version { get; private set; }

        public string DownloadURL { get; private set; }

        /// <summary>
        /// Fetches the version file from data.UpdateURL. Network and format errors are thrown to the
        /// caller, which decides whether to tell the user.
        /// </summary>
        public static UpdateInfo Load(UpdaterData data)
        {
            string answer;
            using (WebClient client = new WebClient())
            {
                answer = client.DownloadString(data.UpdateURL);
            }

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(answer);
            return new UpdateInfo
            {
                Version = new Version(doc.SelectSingleNode("/update/version").InnerText.Trim()),
                DownloadURL = doc.SelectSingleNode("/update/download").InnerText.Trim()
            };
        }

        /// <summary>
        /// True if the server offers a version above the running one.
        /// </summary>
        public bool IsNewerThan(UpdaterData data)
        {
            return Version > data.Version;
        }
    }
}
