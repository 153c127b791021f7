namespace SAMApi
{
    /// <summary>
    /// A licence of the licence list with its use: what ILicenceCallbacks.setTFullLicenceInfo
    /// reports.
    /// </summary>
    public class TFullLicenceInfo
    {
        public TLicenceInfo Licence { get; set; }
        public short UsedCount { get; set; }
        public string ConsumerList { get; set; }
        public string DongleSNRs { get; set; }
    }
}
