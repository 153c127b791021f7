using System.Runtime.InteropServices;

namespace SAMApi
{
    /// <summary>
    /// Whether the licence server takes its licences from a remote licence server, and its
    /// address (ISAMSetupEx.Set/GetRemoteSAMConfig).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public class TRemoteSettings
    {
        [MarshalAs(UnmanagedType.U1)]
        public bool UseRemoteSAM;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string RemoteIP;
    }
}
