/*
 * Declares the extended monitoring COM interface, which adds an abortable ConnectEx, a licence
 * packet name lookup and a general GetInformation query to the monitoring calls. Its vtable holds
 * the nine ISAMServerBase members first, then the two ISAMServerBaseEx members, then the
 * monitoring methods. Native code reached through this IID sees the slots in exactly that order.
 * Moving any declaration shifts every later slot, so calls would reach the wrong native function.
 */
using System;
using System.Runtime.InteropServices;

namespace SAMApi
{
    [ComImport, Guid("A576C755-F6A8-407C-8069-2236804CBD2B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComVisible(true)]
    public interface ISAMMonitoringEx : ISAMServerBaseEx, ISAMServerBase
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
        new bool SetConnectParams(SAM.TClientType ClientType, int WaitForLicenceTimeout, Guid ResourceHostGUID);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool IsConnected();

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool DemoModeActive(ref Guid ServerSystemGUID);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool IsLicenced(out TApplicationLicenceStatus ApplicationLicenceStatus);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool GetVersionInfo([MarshalAs(UnmanagedType.BStr)] out string SAMVersion);

        /// <summary>
        /// AbortHandle is a pointer-sized value that the marshaler passes through unchanged and
        /// never closes.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool ConnectEx([MarshalAs(UnmanagedType.U1)] out bool ConnectionResult, [In, MarshalAs(UnmanagedType.LPWStr)] string IPAddress, int Timeout, IntPtr AbortHandle);

        /// <summary>
        /// The packet name comes back as a BSTR, which the marshaler turns into a string and then
        /// frees.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool GetLicencePacketName([MarshalAs(UnmanagedType.BStr)] out string LicencePacketName, TLicenceCategory Category, uint Reserved);

        [PreserveSig]
        bool GetDongleInformation(IDongleCallbacks CallbackObj);

        [PreserveSig]
        bool GetLicenceList(ILicenceCallbacks CallbackObj, [MarshalAs(UnmanagedType.BStr)] out string UpgradeExpireDate, out uint LicencedDBSize, out uint RegisteredDBSize);

        [PreserveSig]
        bool GetConsumerInfo([In, MarshalAs(UnmanagedType.LPWStr)] string ConsumerID, ILicenceCallbacks CallbackObj);

        [PreserveSig]
        bool GetFailedRequestsList(ILicenceCallbacks CallbackObj);

        [PreserveSig]
        bool GetConnectionHandlerList(ILicenceCallbacks CallbackObj);

        /// <summary>
        /// The uint result is returned exactly as the native method gives it, with no HRESULT
        /// translation. Param2 is sent as a pointer to a null-terminated UTF-16 string and is not
        /// copied back, and the data itself reaches the caller through CallbackObj.
        /// </summary>
        [PreserveSig]
        uint GetInformation(uint InformationType, IDataCallback CallbackObj, uint Param1, [In, MarshalAs(UnmanagedType.LPWStr)] string Param2);
    }
}
