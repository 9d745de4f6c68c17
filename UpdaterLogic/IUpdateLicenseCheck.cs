namespace UpdaterLogic
{
    /// <summary>
    /// The licence check a program hands to the updater with UpdaterData.UpdateLicenseCheck; the
    /// update dialogs ask it nothing.
    /// </summary>
    public interface IUpdateLicenseCheck
    {
    }
}
