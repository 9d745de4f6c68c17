using UpdaterLogic;

namespace DALicencing
{
    /// <summary>
    /// The update licence check FormMakerUI hands to the updater; it answers nothing.
    /// </summary>
    public class DummyUpdateLicenseChecker : IUpdateLicenseCheck
    {
    }
}
