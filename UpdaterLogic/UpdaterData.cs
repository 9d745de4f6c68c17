using System;

namespace UpdaterLogic
{
    /// <summary>
    /// Everything the update check and the update dialog need to know about the running program.
    /// </summary>
    public class UpdaterData
    {
        /// <summary>
        /// Name of the program as the dialog shows it.
        /// </summary>
        public string AppTitle { get; set; }

        /// <summary>
        /// Title of the update dialog.
        /// </summary>
        public string UpdaterTitle { get; set; }

        /// <summary>
        /// Address that answers with the version file (see UpdateInfo).
        /// </summary>
        public string UpdateURL { get; set; }

        /// <summary>
        /// Close the update dialog once the download has been started.
        /// </summary>
        public bool AutoClose { get; set; }

        /// <summary>
        /// Open the update dialog straight away when the background check finds a newer version,
        /// instead of only offering it in the menu.
        /// </summary>
        public bool AutoUpdate { get; set; }

        /// <summary>
        /// End the program once the download has been started, so the setup can replace its files.
        /// </summary>
        public bool TerminateApplicationOnUpdate { get; set; }

        /// <summary>
        /// The program's licence check for updates (see IUpdateLicenseCheck).
        /// </summary>
        public IUpdateLicenseCheck UpdateLicenseCheck { get; set; }

        /// <summary>
        /// Version of the running program, set through SetVersionString.
        /// </summary>
        public Version Version { get; private set; }

        /// <summary>
        /// Sets the running version from a text like "4.9.0".
        /// </summary>
        public void SetVersionString(string version)
        {
            Version = new Version(version);
        }
    }
}
