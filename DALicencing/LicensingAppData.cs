using DALicencing.LicenceLogic;

namespace DALicencing
{
    /// <summary>
    /// What the nag screen shows and which edition the licence checks look for. The programs fill it
    /// in their main view model (Model.LicensingAppData).
    /// </summary>
    public class LicensingAppData
    {
        public string NagScreenTitle { get; set; }

        public string NagScreenDescriptionText { get; set; }

        /// <summary>
        /// Path of the image file shown on the nag screen.
        /// </summary>
        public string Image { get; set; }

        public string PurchaseLink { get; set; }

        public AppType AppType { get; set; }

        /// <summary>
        /// A copy whose AppType can be changed without touching this one.
        /// </summary>
        public LicensingAppData Clone()
        {
            return (LicensingAppData)MemberwiseClone();
        }
    }
}
