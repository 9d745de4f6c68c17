namespace DALicencing.LicenceLogic
{
    /// <summary>
    /// The two editions. The programs name them in different generations, so each edition has its
    /// names: Standard = Full = NotCommercial = private_, Pro = Professional = Commercial = commercial.
    /// </summary>
    public enum AppType
    {
        Standard = 0,
        Full = Standard,
        NotCommercial = Standard,
        private_ = Standard,
        Pro = 1,
        Professional = Pro,
        Commercial = Pro,
        commercial = Pro
    }
}
