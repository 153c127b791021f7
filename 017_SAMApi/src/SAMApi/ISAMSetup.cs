/*
 * Declares the setup COM interface. It creates a request file for a dongle serial number, applies
 * a licence file to a dongle, lists dongle serial numbers together with a count, and reads a
 * dongle fingerprint. As with the other interfaces, the nine ISAMServerBase members are declared
 * again first so that the four setup methods sit after them in the vtable. Changing the order of
 * the declarations would misroute native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace SAMApi
{
    [ComImport, Guid("A762285B-045F-4F7B-9E50-33B09AAD9199"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComVisible(true)]
    public interface ISAMSetup : ISAMServerBase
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

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool DemoModeActive(ref System.Guid ServerSystemGUID);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool IsLicenced(out TApplicationLicenceStatus ApplicationLicenceStatus);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool GetVersionInfo([MarshalAs(UnmanagedType.BStr)] out string SAMVersion);

        /* ISAMSetup */
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool CreateRequestFile([MarshalAs(UnmanagedType.BStr)] out string RequestFile, [MarshalAs(UnmanagedType.LPWStr)] string DongleSNR);

        /// <summary>
        /// Both the return value and Result are one-byte booleans, and LicenceFileSize is a 64-bit
        /// unsigned value. The two strings go in as UTF-16 pointers and are not copied back.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetTransaction([MarshalAs(UnmanagedType.U1)] out bool Result, [MarshalAs(UnmanagedType.LPWStr)] string LicenceFile, ulong LicenceFileSize, [MarshalAs(UnmanagedType.LPWStr)] string DongleSNR);

        /// <summary>
        /// All serial numbers arrive in one string, and the number of them comes back separately in
        /// DongleCount.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetAllDongleSNRs([MarshalAs(UnmanagedType.BStr)] out string DongleSNRs, out uint DongleCount);

        /// <summary>
        /// AnsiBStr means the fingerprint arrives as an ANSI-encoded BSTR and is converted using
        /// the system code page, unlike the UTF-16 BSTRs used elsewhere.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetDongleFingerPrint([MarshalAs(UnmanagedType.AnsiBStr)] out string FingerPrint, [MarshalAs(UnmanagedType.LPWStr)] string DongleSNR);
    }
}
