using System;
using System.Runtime.InteropServices;

namespace SAMApi
{
    /// <summary>
    /// The arguments of RegisterNewSession in one block, passed by value to RegisterNewSessionEx.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct TRegisterSession
    {
        public Guid SessionID;
        public SAM.TClientType ClientType;

        [MarshalAs(UnmanagedType.LPWStr)]
        public string IPAddress;

        [MarshalAs(UnmanagedType.LPWStr)]
        public string NWName;
    }
}
