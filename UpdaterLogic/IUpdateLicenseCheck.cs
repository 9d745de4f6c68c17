namespace UpdaterLogic
{
    /// <summary>
    /// Asked by the update dialogs whether the licence allows installing a newer version.
    /// </summary>
    public interface IUpdateLicenseCheck
    {
        bool IsUpdateCovered();
    }
}
