using CalroTro;
using System.IO;

namespace DALicencing.LicenceLogic
{
    /// <summary>
    /// Looks for a registration of the older generation: the reg.inc that CalroTro.KeyLogic writes,
    /// for the edition named by AppType.
    /// </summary>
    public class OldKeyChecker
    {
        private const string REGFILENAME = "reg.inc";

        private readonly KeyLogic _keyLogic;

        public OldKeyChecker(LicensingAppData data)
        {
            _keyLogic = new KeyLogic(LicenceChecker.AppName, LicenceChecker.KeyBase(data.AppType));
        }

        /// <summary>
        /// True if reg.inc exists and its key passes KeyLogic's own check for this edition.
        /// </summary>
        public bool IsRegistered()
        {
            return _keyLogic.IsRegistered();
        }

        /// <summary>
        /// Name and key of the old registration, null without a valid one.
        /// </summary>
        internal string[] GetRegistration()
        {
            if (!IsRegistered())
            {
                return null;
            }
            return File.ReadAllLines(Path.Combine(GlobalFunctions.GetAppDataPath(LicenceChecker.AppName), REGFILENAME));
        }
    }
}
