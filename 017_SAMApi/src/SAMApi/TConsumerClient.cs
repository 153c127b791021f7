using System;

namespace SAMApi
{
    /// <summary>
    /// A client connection of a consumer: setTConsumerClient starts one, setTClientInfo and
    /// setTConnectionInfo (IConnectionCallbacks) fill it in.
    /// </summary>
    public class TConsumerClient
    {
        public uint UseCount { get; set; }
        public bool SyncMarker { get; set; }
        public Guid SystemGUID { get; set; }
        public string ClientType { get; set; }
        public string NetworkName { get; set; }
        public string IPAddress { get; set; }
        public string Version { get; set; }
        public string ApplicationFileName { get; set; }
        public long ConnectionID { get; set; }
        public string ConnectionTime { get; set; }
    }
}
