namespace SAMApi
{
    /// <summary>
    /// A resource that consumes a licence (ILicenceCallbacks.setTConsumer).
    /// </summary>
    public class TConsumer
    {
        public long ConsumerID { get; set; }
        public string ResourceID { get; set; }
        public short ConnectionCount { get; set; }
    }
}
