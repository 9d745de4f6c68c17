using System;

namespace DALicencing.LicenceLogic
{
    /// <summary>
    /// The registration an activation file holds.
    /// </summary>
    public class RegistrationInfos
    {
        public string RegistrationName { get; set; }

        public DateTime PurchDateAsDate { get; set; }

        public DateTime EndOfFreeUpdate { get; set; }
    }
}
