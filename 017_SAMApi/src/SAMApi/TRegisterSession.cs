using System;
using System.Runtime.InteropServices;

namespace SAMApi
{
    /// <summary>
    /// The arguments of RegisterNewSession in one block, for RegisterNewSessionEx.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public class TRegisterSession
    {
        public Guid SessionID;
        public SAM.TClientType ClientType;

        [MarshalAs(UnmanagedType.LPWStr)]
        public string IPAddress;

        [MarshalAs(UnmanagedType.LPWStr)]
        public string NWName;
    }
}
