/*
 * Declares managed views of two native COM interfaces and an enum of connection states. The
 * interfaces cover connecting to a server, reading licence, version and dongle data, submitting
 * licence files and getting or setting remote settings. Every method uses PreserveSig, so the
 * native return value comes back directly as a one-byte bool (or nothing) instead of an HRESULT
 * being turned into an exception, and callers must check it themselves. The second interface
 * repeats the first one's methods with new, in the same order, before adding two more.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using SAM;

namespace SAMApi
{
    /// <summary>
    /// The Guid is the interface ID used when a COM object is cast to this type, so it has to match
    /// the native interface or the cast fails. InterfaceIsIUnknown means calls go through vtable
    /// slots in declaration order, so adding, removing or reordering members here shifts every
    /// later slot.
    /// </summary>
    [ComImport]
    [Guid("D392E1CE-27A5-475D-8C89-ACCC409336C4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ISAMSetupEx : ISAMSetup, ISAMServerBase
    {
        /// <summary>
        /// Two results come back, the returned bool and the ConnectionResult out value, so a caller
        /// has to read both; Timeout is passed through unchanged as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool Connect([MarshalAs(UnmanagedType.U1)] out bool ConnectionResult, [In, MarshalAs(UnmanagedType.LPWStr)] string IPAddress, int Timeout);

        /// <summary>
        /// Takes only the address, with no timeout and no out result, unlike Connect.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool ConnectAsync([In, MarshalAs(UnmanagedType.LPWStr)] string IPAddress);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void Disconnect();

        /// <summary>
        /// The callback is passed as a COM interface pointer, which gives the native side a way to
        /// call back into managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetCallback(ISAMConnectionCallback CallbackObject);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetConnectParams(TClientType ClientType, int WaitForLicenceTimeout, Guid ResourceHostGUID);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsConnected();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool DemoModeActive(ref Guid ServerSystemGUID);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsLicenced(out TApplicationLicenceStatus ApplicationLicenceStatus);

        /// <summary>
        /// The native side allocates the BStr output; the marshaller copies it into a managed
        /// string and frees the BSTR, so callers get an ordinary string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetVersionInfo([MarshalAs(UnmanagedType.BStr)] out string SAMVersion);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool CreateRequestFile([MarshalAs(UnmanagedType.BStr)] out string RequestFile, [MarshalAs(UnmanagedType.LPWStr)] string DongleSNR);

        /// <summary>
        /// LicenceFile goes out as a null-terminated UTF-16 string, while its size is passed
        /// separately as a 64-bit count.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetTransaction([MarshalAs(UnmanagedType.U1)] out bool Result, [MarshalAs(UnmanagedType.LPWStr)] string LicenceFile, UInt64 LicenceFileSize, [MarshalAs(UnmanagedType.LPWStr)] string DongleSNR);

        /// <summary>
        /// All serial numbers arrive in one BSTR together with DongleCount; how they are separated
        /// inside that string is not set out here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetAllDongleSNRs([MarshalAs(UnmanagedType.BStr)] out string DongleSNRs, out UInt32 DongleCount);

        /// <summary>
        /// Unlike the other string outputs, the fingerprint is marshalled as an ANSI BSTR, so it is
        /// converted from the system code page rather than read as UTF-16.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetDongleFingerPrint([MarshalAs(UnmanagedType.AnsiBStr)] out string FingerPrint, [MarshalAs(UnmanagedType.LPWStr)] string DongleSNR);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetRemoteSAMConfig(TRemoteSettings Settings);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetRemoteSAMConfig([In, Out, MarshalAs(UnmanagedType.LPStruct)] TRemoteSettings Settings);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetRemoteSAMStatus([In, Out, MarshalAs(UnmanagedType.LPStruct)] TRemoteStatus Status);
    }

    /// <summary>
    /// This interface has its own IID, so a native object that implements only ISAMSetupEx fails a
    /// cast to this type.
    /// </summary>
    [ComImport]
    [Guid("7470C5FF-360B-4E72-B765-C16E10FCD605")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ISAMSetupEx2 : ISAMSetupEx, ISAMSetup, ISAMServerBase
    {
        /// <summary>
        /// These redeclarations repeat ISAMSetupEx's members in the same order so that their vtable
        /// slots line up. Keep both lists identical in signature and order, because a mismatch
        /// silently calls the wrong native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool Connect([MarshalAs(UnmanagedType.U1)] out bool ConnectionResult, [In, MarshalAs(UnmanagedType.LPWStr)] string IPAddress, int Timeout);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool ConnectAsync([In, MarshalAs(UnmanagedType.LPWStr)] string IPAddress);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new void Disconnect();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool SetCallback(ISAMConnectionCallback CallbackObject);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool SetConnectParams(TClientType ClientType, int WaitForLicenceTimeout, Guid ResourceHostGUID);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool IsConnected();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool DemoModeActive(ref Guid ServerSystemGUID);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool IsLicenced(out TApplicationLicenceStatus ApplicationLicenceStatus);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool GetVersionInfo([MarshalAs(UnmanagedType.BStr)] out string SAMVersion);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool CreateRequestFile([MarshalAs(UnmanagedType.BStr)] out string RequestFile, [MarshalAs(UnmanagedType.LPWStr)] string DongleSNR);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool SetTransaction([MarshalAs(UnmanagedType.U1)] out bool Result, [MarshalAs(UnmanagedType.LPWStr)] string LicenceFile, UInt64 LicenceFileSize, [MarshalAs(UnmanagedType.LPWStr)] string DongleSNR);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool GetAllDongleSNRs([MarshalAs(UnmanagedType.BStr)] out string DongleSNRs, out UInt32 DongleCount);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool GetDongleFingerPrint([MarshalAs(UnmanagedType.AnsiBStr)] out string FingerPrint, [MarshalAs(UnmanagedType.LPWStr)] string DongleSNR);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool SetRemoteSAMConfig(TRemoteSettings Settings);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool GetRemoteSAMConfig([In, Out, MarshalAs(UnmanagedType.LPStruct)] TRemoteSettings Settings);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool GetRemoteSAMStatus([In, Out, MarshalAs(UnmanagedType.LPStruct)] TRemoteStatus Status);

        /// <summary>
        /// SMAFile is marshalled as an ANSI string, unlike the UTF-16 strings elsewhere, so
        /// characters the system code page cannot represent are not passed through as written.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool AddSoftDongle([MarshalAs(UnmanagedType.U1)] out bool Result, [MarshalAs(UnmanagedType.LPStr)] string SMAFile);

        /// <summary>
        /// Three results come back: the returned bool, the Result flag and the SMIData string
        /// produced for the serial SNR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool CreateSMI([MarshalAs(UnmanagedType.U1)] out bool Result, [MarshalAs(UnmanagedType.BStr)] out string SMIData, [MarshalAs(UnmanagedType.LPWStr)] string SNR);
    }

    /// <summary>
    /// Numbering starts at 1, so a default or zero-initialised TConnectionStatus holds 0, which
    /// matches no named member; code that switches on it should handle that case.
    /// </summary>
    public enum TConnectionStatus
    {
        csEstablished = 1,
        csLost = 2,
        csSearching = 3,
        csFailure = 4,
        csReconnected = 5,
        csNoSAM = 6,
    } 
}
