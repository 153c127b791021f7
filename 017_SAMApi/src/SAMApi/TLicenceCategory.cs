namespace SAMApi
{
    /// <summary>
    /// Licence category asked for by GetLicencePacketName; the callers only pass it through.
    /// </summary>
    public enum TLicenceCategory
    {
    }
}
