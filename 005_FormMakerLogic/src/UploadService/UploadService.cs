/*
 * Talks to the remote service over HTTP POST. Upload, GetProtocolVersion and Delete each build a
 * dictionary of request fields, send it through MakeReqest to SERVICE_URL, and parse the reply
 * text into a matching Result subclass whose Error flag reports failure. The calls share no
 * instance state; URLs and protocol version are public static fields.
 */
using CalroTro.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;



namespace FormMakerLogic.UploadService
{
    public class UploadService
    {
        public static int CURRENT_PROTOCOL_VERSION = 1;
        public static String SERVICE_URL = "https://services.example/Service.ashx";
        public static String VIEW_URL = "https://services.example/View.ashx?id=";

        public async Task<UploadResult> Upload (UploadInfo uploadInfo)
        {
            

            
            // Username, password and HTML pass through Base64Coder.Base64Encode before URL
            // encoding; the upload ID is sent unchanged.
            Dictionary<string, string> values = new Dictionary<string, string>
            {
            { "request_type", "upload" },
            { "username", Base64Coder.Base64Encode(uploadInfo.Username) },
            { "password", Base64Coder.Base64Encode(uploadInfo.Password) },
            { "html", Base64Coder.Base64Encode(uploadInfo.Html) },
            { "uploadid", uploadInfo.UploadID }
            };


            String response = await MakeReqest(values, SERVICE_URL);


            // ReadFromXml records a bad reply in Error instead of throwing, so callers check
            // res.Error.
            UploadResult res = new UploadResult();
            res.ReadFromXml(response);

            return res;
        }
        private async Task<String> MakeReqest(Dictionary<String, String> values, String url)
        { 
            HttpClient client = new HttpClient();









            // FormUrlEncodedContent refuses values over 65519 characters (a Base64 page soon is),
            // so the same form data is encoded here.
            var content = new StringContent(string.Join("&", values.Select(v => WebUtility.UrlEncode(v.Key) + "=" + WebUtility.UrlEncode(v.Value))), Encoding.UTF8, "application/x-www-form-urlencoded");


            // The body is returned whatever the HTTP status; a non-XML body becomes Error in the
            // caller's ReadFromXml, while network failures surface as exceptions from the awaited
            // task.
            var response = await client.PostAsync(url, content);
            

            var responseString = await response.Content.ReadAsStringAsync();

            return responseString;
        }

        public async Task<VersionInfo> GetProtocolVersion()
        {



            Dictionary<string, string> values = new Dictionary<string, string>
            {
            { "request_type", "version" }
            };


            String response = await MakeReqest(values, SERVICE_URL);


            // Version stays -1 when the reply has no readable version node.
            VersionInfo res = new VersionInfo();
            res.ReadFromXml(response);

            return res;
        }
        public async Task<DeleteResult> Delete(String uploadID)
        {

            // The request type and the upload ID are sent, with no credentials.
            Dictionary<string, string> values = new Dictionary<string, string> { { "request_type", "delete" }, { "uploadid", uploadID } };

            String response = await MakeReqest(values, SERVICE_URL);

            DeleteResult res = new DeleteResult();
            res.ReadFromXml(response);

            return res;
        }

    }
}
