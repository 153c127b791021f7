/*
 * Declares the managed view of a native IUnknown-based COM interface covering connection, licence
 * requests and releases, routed commands, session registration and AES buffer transforms. A
 * ComImport interface does not take vtable slots from its base, so every base member is redeclared
 * with new in native order, and the two members at the end take the next slots; moving or
 * inserting a declaration shifts every later slot. PreserveSig on each method hands back the
 * native one-byte result as the bool instead of turning failure HRESULTs into exceptions, so
 * callers must test both the return value and any out flag.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Ellevia.Licences;

namespace SAMApi
{
    /// <summary>
    /// The Guid must equal the native interface ID, because casting a COM object to this type runs
    /// QueryInterface with it and throws InvalidCastException when the object does not answer it.
    /// </summary>
    [ComImport]
    [ComVisible(true)]
    [Guid("694850C6-1230-4DEB-A02D-E8FF10B9087A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISAMClientEx2 : ISAMServerBaseEx
    {
        /// <summary>
        /// The bool return and the out ConnectionResult are separate values and both need checking;
        /// LPWStr passes IPAddress as a null-terminated UTF-16 pointer.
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
        /// ResourceHostGUID travels by value as 16 bytes, whereas the ref Guid parameters elsewhere
        /// pass a pointer that native code can also write through.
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

        /// <summary>
        /// With BStr on an out parameter the marshaler builds the managed string from the returned
        /// BSTR and frees the BSTR itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool GetVersionInfo([MarshalAs(UnmanagedType.BStr)] out string SAMVersion);

        /// <summary>
        /// AbortHandle is handed through unchanged as a pointer-sized value.
        /// </summary>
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
        /// Argument order here is SystemGUID then ResourceGUID, the reverse of GetLicence, so
        /// arguments must not be copied across positionally.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool ReleaseLicence(TTypeID LicenceType, ref Guid SystemGUID, ref Guid ResourceGUID);

        /// <summary>
        /// The marshaler copies the whole managed array, while native code reads ArraySize as the
        /// count, so for three licence types ArraySize is (UIntPtr)3 to match LicenceTypes.Length.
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
        /// Answer comes back as a raw pointer that the marshaler neither copies nor frees; CmdData
        /// is likewise passed as the caller's unmanaged buffer next to its CmdDataSize.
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

        /// <summary>
        /// Same slot shape as RoutedCommand minus CmdSetID and CmdID.
        /// </summary>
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
        /// Data is copied as an array with its length given separately in DataSize, EncryptedData
        /// is a caller-owned unmanaged buffer, and the ref size lets native code read the caller's
        /// value and write a new one back.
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
        /// No new modifier: this is the first slot this interface adds after the redeclared base
        /// members.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsResourceLicenced(
            [MarshalAs(UnmanagedType.U1)] out bool Licenced, 
            TTypeID LicenceType, 
            ref Guid ResourceGUID, 
            [MarshalAs(UnmanagedType.U1)] bool AnyClient, 
            ref Guid SystemGUID, 
            uint Count
        );

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetDongleSNRs([MarshalAs(UnmanagedType.BStr)] out string DongleSNRs, out uint DongleCount);
    }
}
