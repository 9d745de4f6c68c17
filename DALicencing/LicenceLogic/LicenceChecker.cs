using CalroTro;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace DALicencing.LicenceLogic
{
    /// <summary>
    /// Reads the activation file and talks to the activation service. The activation file
    /// (activation.lic in the program's app-data folder) holds four lines: name, key, purchase date and
    /// end of the free updates (yyyy-MM-dd). It counts only if its key passes KeyLogic's check for the
    /// edition. Activation files come from the maker's activation service and setup; this library
    /// writes none, so an activation asked for here leaves the copy unlicensed.
    /// </summary>
    public class LicenceChecker
    {
        private const string ACTIVATIONFILENAME = "activation.lic";

        /// <summary>
        /// Address of the activation service.
        /// </summary>
        public static string ActivationURL = "https://licence.example/activate.php";

        private static readonly HttpClient Client = new HttpClient { Timeout = TimeSpan.FromSeconds(15) };

        private readonly LicensingAppData _data;

        private readonly string _fileName;

        public LicenceChecker(LicensingAppData data)
        {
            _data = data;
            _fileName = Path.Combine(GlobalFunctions.GetAppDataPath(AppName), ACTIVATIONFILENAME);
        }

        /// <summary>
        /// The app-data folder of the licence files: the name the program gave its recent-files list.
        /// </summary>
        internal static string AppName => RecentlyUsedFiles.AppName ?? "DALicencing";

        /// <summary>
        /// Key bases of KeyLogic: Standard 14568, Professional 96777.
        /// </summary>
        internal static int KeyBase(AppType appType)
        {
            return appType == AppType.Pro ? 96777 : 14568;
        }

        /// <summary>
        /// The registration of a valid activation file, otherwise null.
        /// </summary>
        public RegistrationInfos RegistrationInfos
        {
            get
            {
                if (!File.Exists(_fileName))
                {
                    return null;
                }
                string[] lines = File.ReadAllLines(_fileName);
                DateTime purchase, endOfFreeUpdate;
                if (lines.Length < 4 || !new KeyLogic(AppName, KeyBase(_data.AppType)).CheckSerial(lines[0], lines[1])
                    || !DateTime.TryParseExact(lines[2].Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out purchase)
                    || !DateTime.TryParseExact(lines[3].Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out endOfFreeUpdate))
                {
                    return null;
                }
                return new RegistrationInfos { RegistrationName = lines[0], PurchDateAsDate = purchase, EndOfFreeUpdate = endOfFreeUpdate };
            }
        }

        /// <summary>
        /// True while a valid activation exists and its free update period has not ended.
        /// </summary>
        public bool IsFreeUpdateTimeSpan()
        {
            RegistrationInfos infos = RegistrationInfos;
            return infos != null && DateTime.Today <= infos.EndOfFreeUpdate;
        }

        public void RemoveActivationKeyFile()
        {
            if (File.Exists(_fileName))
            {
                File.Delete(_fileName);
            }
        }

        /// <summary>
        /// Sends the key to the activation service and returns its answer, or why it could not be
        /// reached, for the user to read.
        /// </summary>
        public async Task<string> Activate(string name, string key)
        {
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "name", name }, { "key", key }, { "edition", _data.AppType.ToString() }
            };
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(ActivationURL, new FormUrlEncodedContent(values)))
                {
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException)
            {
                return "The activation service cannot be reached: " + ex.Message;
            }
        }

        /// <summary>
        /// Offers the registration of reg.inc (see OldKeyChecker) to the activation service.
        /// </summary>
        public async Task<string> ChangeOldSerialFileToNewActivationFile()
        {
            string[] registration = new OldKeyChecker(_data).GetRegistration();
            if (registration == null)
            {
                return null;
            }
            return await Activate(registration[0], registration[1]);
        }
    }
}
