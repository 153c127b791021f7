/*
 * Declares the base COM interface shared by the monitoring and setup interfaces. It covers
 * connection control, licence and demo-mode checks, and version lookup. Every method uses
 * PreserveSig, so native return values reach the caller directly and a failure shows up as a false
 * or numeric result rather than an exception.
 */
using System;
using System.Runtime.InteropServices;

namespace SAMApi
{
    [ComImport, Guid("CE255546-0A96-4B42-A19E-AA1102CCC39B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComVisible(true)]
    public interface ISAMServerBase
    {
        /// <summary>
        /// U1 marshals both the return value and ConnectionResult as one-byte booleans. Timeout is
        /// a plain 32-bit int.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool Connect([MarshalAs(UnmanagedType.U1)] out bool ConnectionResult, [In, MarshalAs(UnmanagedType.LPWStr)] string IPAddress, int Timeout);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool ConnectAsync([In, MarshalAs(UnmanagedType.LPWStr)] string IPAddress);

        [PreserveSig]
        void Disconnect();

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetCallback(ISAMConnectionCallback CallbackObject);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetConnectParams(SAM.TClientType ClientType, int WaitForLicenceTimeout, Guid ResourceHostGUID);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsConnected();

        /// <summary>
        /// Because of ref, the native side can both read ServerSystemGUID and overwrite it.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool DemoModeActive(ref Guid ServerSystemGUID);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsLicenced(out TApplicationLicenceStatus ApplicationLicenceStatus);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetVersionInfo([MarshalAs(UnmanagedType.BStr)] out string SAMVersion);
    }
}
