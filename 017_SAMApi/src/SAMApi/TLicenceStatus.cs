namespace SAMApi
{
    /// <summary>
    /// New state of a licence reported by ISAMConnectionCallback.LicenceChanged.
    /// </summary>
    public enum TLicenceStatus
    {
    }
}
