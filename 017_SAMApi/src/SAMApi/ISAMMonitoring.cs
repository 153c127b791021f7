/*
 * Declares a COM interface for monitoring a server. The caller connects, either blocking or
 * asynchronously, and then requests dongle, licence, consumer, failed-request and
 * connection-handler data, which the native side delivers through the callback objects passed in
 * rather than through return values. COM interop ignores interface inheritance when it lays out
 * the vtable, so the ISAMServerBase members are declared again here with new, in base order, ahead
 * of the monitoring methods.
 */
using System;
using System.Runtime.InteropServices;

namespace SAMApi
{
    /// <summary>
    /// The Guid is the IID that QueryInterface asks for. IUnknown-based means no IDispatch slots
    /// come before these methods.
    /// </summary>
    [ComImport, Guid("04FF0CB0-6492-48F1-9FB2-B10481BB0B42"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComVisible(true)]
    public interface ISAMMonitoring : ISAMServerBase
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
        /// Unlike the members above, this method and the bool methods after it have no MarshalAs on
        /// the return, so the result is read as a four-byte Win32 BOOL.
        /// </summary>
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
        /// PreserveSig hands back the int exactly as returned, with no HRESULT check and no
        /// exception.
        /// </summary>
        [PreserveSig]
        int SetTimeOffset(int Offset);
    }
}
