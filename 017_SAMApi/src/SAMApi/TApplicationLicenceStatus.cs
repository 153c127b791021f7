namespace SAMApi
{
    /// <summary>
    /// Licence state of the connected application (IsLicenced): demo, restricted to what is
    /// licenced, fully licenced, or not known.
    /// </summary>
    public enum TApplicationLicenceStatus
    {
        alsUnknown = 0,
        alsDemo = 1,
        alsRestricted = 2,
        alsLicenced = 3,
    }
}
