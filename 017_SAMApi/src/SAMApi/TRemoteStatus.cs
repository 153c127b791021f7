using System.Runtime.InteropServices;

namespace SAMApi
{
    /// <summary>
    /// State of the connection to the remote licence server (ISAMSetupEx.GetRemoteSAMStatus).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class TRemoteStatus
    {
        public TConnectionStatus Status;
    }
}
