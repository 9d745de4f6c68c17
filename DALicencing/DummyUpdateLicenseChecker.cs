using UpdaterLogic;

namespace DALicencing
{
    /// <summary>
    /// Update licence check for programs whose updates are free for everyone: every update is covered.
    /// </summary>
    public class DummyUpdateLicenseChecker : IUpdateLicenseCheck
    {
        public bool IsUpdateCovered()
        {
            return true;
        }
    }
}
