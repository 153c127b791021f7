/*
 * Extends the base server interface with ConnectEx and GetLicencePacketName. The nine base members
 * are repeated first with new so that they keep their base slots in the COM vtable and the two new
 * methods come after them. The interfaces that derive from this one repeat all eleven members in
 * this same order.
 */
using System;
using System.Runtime.InteropServices;

namespace SAMApi
{
    [ComImport, Guid("79A4AF57-AA48-4761-81A1-70F23F462C16"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComVisible(true)]
    public interface ISAMServerBaseEx : ISAMServerBase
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

        /// <summary>
        /// The marshaler converts the returned BSTR into a managed string and frees the native
        /// copy.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool GetVersionInfo([MarshalAs(UnmanagedType.BStr)] out string SAMVersion);

        /// <summary>
        /// Takes the same arguments as Connect plus AbortHandle, a pointer-sized value that reaches
        /// native code unchanged.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool ConnectEx([MarshalAs(UnmanagedType.U1)] out bool ConnectionResult, [In, MarshalAs(UnmanagedType.LPWStr)] string IPAddress, int Timeout, IntPtr AbortHandle);

        /// <summary>
        /// Category is marshaled as its underlying integer value, and Reserved is passed through as
        /// given.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetLicencePacketName([MarshalAs(UnmanagedType.BStr)] out string LicencePacketName, TLicenceCategory Category, uint Reserved);
    }
}
