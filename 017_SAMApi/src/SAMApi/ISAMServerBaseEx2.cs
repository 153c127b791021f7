/*
 * Adds GetSAMInfo on top of ISAMServerBaseEx. Its vtable holds the nine base methods, then
 * ConnectEx and GetLicencePacketName, then GetSAMInfo. The declarations must keep that exact order
 * to line up with the native object.
 */
using System.Runtime.InteropServices;

namespace SAMApi
{
    /// <summary>
    /// Naming ISAMServerBase beside ISAMServerBaseEx changes nothing in the COM layout, which comes
    /// only from the members declared again below.
    /// </summary>
    [ComImport, Guid("21E8D42F-3039-4E2E-98D1-011FAC8EC784"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComVisible(true)]
    public interface ISAMServerBaseEx2 : ISAMServerBaseEx, ISAMServerBase
    {
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool Connect([MarshalAs(UnmanagedType.U1)] out bool ConnectionResult, [In, MarshalAs(UnmanagedType.LPWStr)] string IPAddress, int Timeout);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool ConnectAsync([In, MarshalAs(UnmanagedType.LPWStr)] string IPAddress);

        [PreserveSig]
        new void Disconnect();

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool SetCallback(ISAMConnectionCallback CallbackObject);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool SetConnectParams(SAM.TClientType ClientType, int WaitForLicenceTimeout, System.Guid ResourceHostGUID);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool IsConnected();

        /// <summary>
        /// ref passes the GUID's address, so the native side can write into the caller's variable.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool DemoModeActive(ref System.Guid ServerSystemGUID);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool IsLicenced(out TApplicationLicenceStatus ApplicationLicenceStatus);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool GetVersionInfo([MarshalAs(UnmanagedType.BStr)] out string SAMVersion);

        /* ISAMServerBaseEx */
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool ConnectEx([MarshalAs(UnmanagedType.U1)] out bool ConnectionResult, [In, MarshalAs(UnmanagedType.LPWStr)] string IPAddress, int Timeout, System.IntPtr AbortHandle);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool GetLicencePacketName([MarshalAs(UnmanagedType.BStr)] out string LicencePacketName, SAMApi.TLicenceCategory Category, uint Reserved);

        /// <summary>
        /// [In, Out] marks Info as carrying data both into the call and back out of it. The result
        /// is a one-byte boolean.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetSAMInfo([In, Out] SAM.TSAMInfo Info);
    }
}
