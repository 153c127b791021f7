/*
 * Declares a COM interface that extends the previous client interface with two more native
 * entries. Every inherited member is redeclared with new in the same slot order, including
 * IsResourceLicenced and GetDongleSNRs, which the base added, and GetLicenceEx and
 * RegisterNewSessionEx follow as the last slots. Because a ComImport interface gets no slots from
 * its base, any difference in order or signature from the native layout makes calls land on the
 * wrong function. PreserveSig keeps every native one-byte result as the returned bool rather than
 * throwing, so failures show only through return values and out flags.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Ellevia.Licences;

namespace SAMApi
{
    /// <summary>
    /// A separate interface ID from the base: a cast to this type succeeds only on a COM object
    /// that answers QueryInterface for this GUID, and fails with InvalidCastException otherwise.
    /// </summary>
    [ComImport]
    [ComVisible(true)]
    [Guid("DB96DE42-6E06-4B4B-AB81-0105A62E6ED8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISAMClientEx3 : ISAMClientEx2
    {
        /// <summary>
        /// Redeclared at the first slot after IUnknown so that the native vtable and this
        /// declaration stay aligned.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool Connect(
            [MarshalAs(UnmanagedType.U1)] out bool ConnectionResult,
            [MarshalAs(UnmanagedType.LPWStr)][In] string IPAddress,
            [In] int Timeout
        );

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool ConnectAsync([MarshalAs(UnmanagedType.LPWStr)][In] string IPAddress);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new void Disconnect();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool SetCallback(ISAMConnectionCallback CallbackObject);

        /// <summary>
        /// ResourceHostGUID is passed as a 16-byte value, not as a pointer like the ref Guid
        /// parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool SetConnectParams(
            SAM.TClientType ClientType,
            int WaitForLicenceTimeout,
            Guid ResourceHostGUID
        );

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
        new bool ConnectEx(
            [MarshalAs(UnmanagedType.U1)] out bool ConnectionResult,
            [MarshalAs(UnmanagedType.LPWStr)][In] string IPAddress,
            [In] int Timeout,
            IntPtr AbortHandle
        );

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool GetLicencePacketName(
            [MarshalAs(UnmanagedType.BStr)] out string LicencePacketName,
            TLicenceCategory Category,
            uint Reserved
        );

        /// <summary>
        /// TemporaryLicence is marshalled as one byte; the out Licenced flag is separate from the
        /// call's own return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool GetLicence(
            [MarshalAs(UnmanagedType.U1)] out bool Licenced,
            TTypeID LicenceType,
            ref Guid ResourceGUID,
            [MarshalAs(UnmanagedType.LPWStr)] string Description,
            ref Guid SystemGUID,
            uint Count,
            [MarshalAs(UnmanagedType.U1)][In] bool TemporaryLicence
        );

        /// <summary>
        /// SystemGUID precedes ResourceGUID here, the reverse of GetLicence and GetLicenceEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool ReleaseLicence(TTypeID LicenceType, ref Guid SystemGUID, ref Guid ResourceGUID);



        /// <summary>
        /// Native code takes the count from ArraySize while the marshaler copies the full array, so
        /// the two must agree, for example (UIntPtr)2 for a two-element LicenceTypes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool BeginSynchronization(
            [MarshalAs(UnmanagedType.SysUInt)] UIntPtr ArraySize,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)][In] TTypeID[] LicenceTypes
        );

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool EndSynchronization();

        /// <summary>
        /// Answer is a raw native pointer that is neither copied nor released by the marshaler;
        /// CmdData is the caller's own unmanaged buffer described by CmdDataSize.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool RoutedCommand(
            out uint AnswerSize,
            out IntPtr Answer,
            out uint ReadOffset,
            [MarshalAs(UnmanagedType.U1)] byte CmdSetID,
            uint CmdID,
            uint CmdDataSize,
            IntPtr CmdData,
            ref Guid SessionID,
            ref Guid SystemGUID
        );

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool RoutedCommandEx(
            out uint AnswerSize,
            out IntPtr Answer,
            out uint ReadOffset,
            uint CmdDataSize,
            IntPtr CmdData,
            ref Guid SessionID,
            ref Guid SystemGUID
        );

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool RegisterNewSession(
            [MarshalAs(UnmanagedType.U1)] out bool Registered,
            ref Guid SessionID,
            SAM.TClientType ClientType,
            [MarshalAs(UnmanagedType.LPWStr)] string IPAddress,
            [MarshalAs(UnmanagedType.LPWStr)] string NWName
        );

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool DeregisterSession(ref Guid SessionID);

        /// <summary>
        /// ref uint makes EncryptedDataSize both input and output, and EncryptedData is an
        /// unmanaged buffer that the caller supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool EncryptAES(
            [MarshalAs(UnmanagedType.LPArray)] byte[] Data,
            uint DataSize,
            IntPtr EncryptedData,
            ref uint EncryptedDataSize
        );

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool DecryptAES(
            [MarshalAs(UnmanagedType.LPArray)] byte[] Data,
            uint DataSize,
            IntPtr DecryptedData,
            ref uint DecryptedDataSize
        );

        /// <summary>
        /// Needs new here because the base interface declared it; its slot position follows
        /// GetDongleSNRs's predecessor order exactly as in the base.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool IsResourceLicenced(
            [MarshalAs(UnmanagedType.U1)] out bool Licenced,
            TTypeID LicenceType,
            ref Guid ResourceGUID,
            [MarshalAs(UnmanagedType.U1)] bool AnyClient,
            ref Guid SystemGUID,
            uint Count
        );

        /// <summary>
        /// BStr makes the marshaler turn the returned BSTR into a string and free it; DongleCount
        /// comes back as a separate value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool GetDongleSNRs([MarshalAs(UnmanagedType.BStr)] out string DongleSNRs, out uint DongleCount);


        /// <summary>
        /// Licenced comes back as a four-byte uint rather than a one-byte bool, and there is no
        /// TemporaryLicence argument, so results cannot be read the same way as from GetLicence.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetLicenceEx(
            out uint Licenced,
            TTypeID LicenceType,
            ref Guid ResourceGUID,
            [MarshalAs(UnmanagedType.LPWStr)] string Description,  
            ref Guid SystemGUID,
            uint Count);

        /// <summary>
        /// RegisterData goes in as a single TRegisterSession argument in place of the separate
        /// session parameters of RegisterNewSession; Registered is marshalled as one byte.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool RegisterNewSessionEx(
            [MarshalAs(UnmanagedType.U1)] out bool Registered,
            TRegisterSession RegisterData);
    }
}
