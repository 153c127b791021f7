/*
 * Declares the COM interop contracts between managed code and a native component. ISAMClient and
 * ISAMClientEx are imported interfaces that managed code calls on a native object.
 * IConnectionCallbacks, ILicenceCallbacks, IDongleCallbacks and IDataCallback are exposed so that
 * managed objects can be handed to native code and called from it. Every method is marked
 * PreserveSig, so the native return value, either a one-byte bool or nothing, passes straight
 * through and no HRESULT is turned into an exception. Strings cross as null-terminated UTF-16
 * pointers, except the out BSTR results, while command and result buffers cross as raw IntPtr
 * addresses that callers read or fill themselves.
 */
namespace SAMApi
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// InterfaceIsIUnknown gives a vtable-only layout with no IDispatch, so native callers reach
    /// each method by slot position. Slots 0–2 belong to IUnknown and the declared methods follow
    /// in source order; reordering or inserting members here shifts every later slot out of step
    /// with the native caller.
    /// </summary>
    [GuidAttribute("5961BFD1-3134-416D-A922-850806242335")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisibleAttribute(true)]
    public interface IConnectionCallbacks
    {
        
        /// <summary>
        /// SystemGUID is passed by value as the 16-byte struct rather than a pointer. The five
        /// strings are borrowed LPWStr pointers that the marshaler converts into managed strings
        /// for the duration of the call.
        /// </summary>
        [PreserveSig()]
        void setTClientInfo(
                    System.Guid SystemGUID, 
                    [MarshalAsAttribute(UnmanagedType.LPWStr)] string ClientType, 
                    [MarshalAsAttribute(UnmanagedType.LPWStr)] string NetworkName, 
                    [MarshalAsAttribute(UnmanagedType.LPWStr)] string IPAddress, 
                    [MarshalAsAttribute(UnmanagedType.LPWStr)] string Version, 
                    [MarshalAsAttribute(UnmanagedType.LPWStr)] string ApplicationFileName);
        
        /// <summary>
        /// ID is a 64-bit signed integer, so the native side must pass a 64-bit value. Time arrives
        /// as text, not as a date type, and any parsing is left to the implementer.
        /// </summary>
        [PreserveSig()]
        void setTConnectionInfo(long ID, [MarshalAsAttribute(UnmanagedType.LPWStr)] string Time);
        
        /// <summary>
        /// SyncMarker is marshaled as a single byte (U1), matching a one-byte native bool rather
        /// than the four-byte Win32 BOOL that is the default for Boolean.
        /// </summary>
        [PreserveSig()]
        void setTConsumerClient(uint UseCount, [MarshalAsAttribute(UnmanagedType.U1)] System.Boolean SyncMarker);
    }

    
    /// <summary>
    /// .NET COM interop does not place inherited interface members in a derived interface's vtable,
    /// so the three IConnectionCallbacks methods are redeclared with new, in the same order, before
    /// the new ones. With IUnknown in slots 0–2, setTClientInfo sits in slot 3 and
    /// setTFullLicenceInfo in slot 6; without the redeclarations, setTFullLicenceInfo would fall
    /// into slot 3.
    /// </summary>
    [GuidAttribute("DC1D6BD6-8FB7-45F8-8027-231EFC12E123")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisibleAttribute(true)]
    public interface ILicenceCallbacks : IConnectionCallbacks
    {        
        /// <summary>
        /// These redeclarations must keep exactly the parameter lists and order of the base
        /// interface, because they occupy the same vtable slots there.
        /// </summary>
        [PreserveSig()]
        new void setTClientInfo(
                            System.Guid SystemGUID, 
                            [MarshalAsAttribute(UnmanagedType.LPWStr)] string ClientType, 
                            [MarshalAsAttribute(UnmanagedType.LPWStr)] string NetworkName, 
                            [MarshalAsAttribute(UnmanagedType.LPWStr)] string IPAddress, 
                            [MarshalAsAttribute(UnmanagedType.LPWStr)] string Version, 
                            [MarshalAsAttribute(UnmanagedType.LPWStr)] string ApplicationFileName);
        
        [PreserveSig()]
        new void setTConnectionInfo(long ID, [MarshalAsAttribute(UnmanagedType.LPWStr)] string Time);
        
        [PreserveSig()]
        new void setTConsumerClient(uint UseCount, [MarshalAsAttribute(UnmanagedType.U1)] System.Boolean SyncMarker);
        
        /// <summary>
        /// TLicenceInfo is passed by value and UsedCount is 16-bit. ConsumerList and DongleSNRs
        /// each arrive as a single string rather than an array, so any splitting into items happens
        /// in the implementation.
        /// </summary>
        [PreserveSig()]
        void setTFullLicenceInfo(TLicenceInfo Licence, 
                                short UsedCount, 
                                [MarshalAsAttribute(UnmanagedType.LPWStr)] string ConsumerList, 
                                [MarshalAsAttribute(UnmanagedType.LPWStr)] string DongleSNRs);
        
        /// <summary>
        /// ConsumerID is 64-bit while ConnectionCount is only 16-bit, so the native side must match
        /// those widths exactly.
        /// </summary>
        [PreserveSig()]
        void setTConsumer(
                    long ConsumerID, 
                    [MarshalAsAttribute(UnmanagedType.LPWStr)] string ResourceID, 
                    short ConnectionCount);
        
        /// <summary>
        /// All four values, including the time and the connection identifier, arrive as strings.
        /// </summary>
        [PreserveSig()]
        void setTFailedRequestData(
                    [MarshalAsAttribute(UnmanagedType.LPWStr)] string ResourceID, 
                    [MarshalAsAttribute(UnmanagedType.LPWStr)] string TypeID, 
                    [MarshalAsAttribute(UnmanagedType.LPWStr)] string Time, 
                    [MarshalAsAttribute(UnmanagedType.LPWStr)] string ConnectionID);
    }

    
    /// <summary>
    /// This interface stands alone, with no base besides IUnknown, so setTLicenceInfo occupies slot
    /// 3 and setTDongleInformation slot 4.
    /// </summary>
    [GuidAttribute("3CB43667-DD96-4741-8371-E55B4BF71183")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisibleAttribute(true)]
    public interface IDongleCallbacks
    {
        [PreserveSig()]
        void setTLicenceInfo(TLicenceInfo Value);
        
        /// <summary>
        /// LicenceListSize is an unsigned 16-bit value, giving a range of 0 to 65535. Both time
        /// values arrive as strings, and MarkedAsDisconnected is a one-byte bool.
        /// </summary>
        [PreserveSig()]
        void setTDongleInformation(
                        ushort LicenceListSize, 
                        [MarshalAsAttribute(UnmanagedType.LPWStr)] string ConnectionTime, 
                        [MarshalAsAttribute(UnmanagedType.U1)] System.Boolean MarkedAsDisconnected, 
                        [MarshalAsAttribute(UnmanagedType.LPWStr)] string UnavailableSince, 
                        [MarshalAsAttribute(UnmanagedType.LPWStr)] string SNR, 
                        [MarshalAsAttribute(UnmanagedType.LPWStr)] string Status, 
                        [MarshalAsAttribute(UnmanagedType.LPWStr)] string RequestLink);
    }

    
    /// <summary>
    /// Managed code implements this interface to receive blocks of raw data from the native side.
    /// </summary>
    [GuidAttribute("A1B12CE7-587C-4530-9591-1F9A36C27368")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisibleAttribute(true)]
    public interface IDataCallback
    {
        
        /// <summary>
        /// Data is an unmarshaled address, so the implementation must copy the bytes out itself,
        /// for example with Marshal.Copy. Size is pointer-width (SysUInt), meaning 64 bits in a
        /// 64-bit process, and needs a checked conversion before use as an int count. The one-byte
        /// bool result goes back to the native caller.
        /// </summary>
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        System.Boolean NewData(
                    System.IntPtr Data, 
            
                    [MarshalAsAttribute(UnmanagedType.SysUInt)]
            System.UIntPtr Size);
    }

    
    /// <summary>
    /// ComImport means the runtime never creates this type. It is obtained by casting a native COM
    /// object, which triggers a QueryInterface for this GUID. Failures surface only through the
    /// false return values, because PreserveSig stops HRESULT conversion.
    /// </summary>
    [ComImport]
    [GuidAttribute("C48854DF-4DBF-4CF2-97F8-20834CF14EAF")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisibleAttribute(true)]
    public interface ISAMClient : ISAMServerBase
    {
        /// <summary>
        /// Two results come back: the method's own one-byte bool return and ConnectionResult, an
        /// out one-byte bool written by the native side. Callers therefore need to check both.
        /// </summary>
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        System.Boolean Connect(
                    [MarshalAsAttribute(UnmanagedType.U1)] out System.Boolean ConnectionResult, 
                    [InAttribute()]
        [MarshalAsAttribute(UnmanagedType.LPWStr)] string IPAddress, 
                    int Timeout);
        
        /// <summary>
        /// Unlike Connect, this takes only the address, with no timeout and no out result, so the
        /// return value is the only status it reports.
        /// </summary>
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        System.Boolean ConnectAsync([InAttribute()]
        [MarshalAsAttribute(UnmanagedType.LPWStr)] string IPAddress);
        
        [PreserveSig()]
        void Disconnect();
        
        /// <summary>
        /// The managed callback object is handed to native code through a COM callable wrapper, and
        /// native code calls it through the ISAMConnectionCallback vtable.
        /// </summary>
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        System.Boolean SetCallback(ISAMConnectionCallback CallbackObject);
        
        /// <summary>
        /// ResourceHostGUID is passed by value, whereas most other methods here take GUIDs by ref,
        /// which marshals as a pointer.
        /// </summary>
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        System.Boolean SetConnectParams(SAM.TClientType ClientType, int WaitForLicenceTimeout, System.Guid ResourceHostGUID);
        
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        System.Boolean IsConnected();
        
        /// <summary>
        /// ServerSystemGUID is ref, so native code receives a GUID pointer and can write into the
        /// caller's variable.
        /// </summary>
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        System.Boolean DemoModeActive(ref System.Guid ServerSystemGUID);
        
        /// <summary>
        /// The licence status is an out struct filled by the native side, separate from the bool
        /// the method returns.
        /// </summary>
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        System.Boolean IsLicenced(out TApplicationLicenceStatus ApplicationLicenceStatus);
        
        /// <summary>
        /// The native side allocates the BSTR; the marshaler converts it into a managed string and
        /// frees the native copy, so callers handle no native memory here.
        /// </summary>
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        System.Boolean GetVersionInfo(
                    [MarshalAsAttribute(UnmanagedType.BStr)] out string SAMVersion);
        
        /// <summary>
        /// Licenced is an out one-byte bool distinct from the return value. Note the argument
        /// order: ResourceGUID comes before Description and SystemGUID, and both GUIDs are passed
        /// by pointer.
        /// </summary>
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        System.Boolean GetLicence(
                    [MarshalAsAttribute(UnmanagedType.U1)] out System.Boolean Licenced, 
                    Ellevia.Licences.TTypeID LicenceType, 
                    ref System.Guid ResourceGUID, 
                    [MarshalAsAttribute(UnmanagedType.LPWStr)] string Description, 
                    ref System.Guid SystemGUID, 
                    uint Count, 
                    [InAttribute()]
        [MarshalAsAttribute(UnmanagedType.U1)] System.Boolean TemporaryLicence);
        
        /// <summary>
        /// The GUID order here is SystemGUID then ResourceGUID, the reverse of GetLicence. Since
        /// both are Guid, swapping them compiles without any error.
        /// </summary>
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        System.Boolean ReleaseLicence(
                    Ellevia.Licences.TTypeID LicenceType, 
                    ref System.Guid SystemGUID, 
                    ref System.Guid ResourceGUID);
        
        /// <summary>
        /// SizeParamIndex=0 pairs LicenceTypes with ArraySize as its element count, so ArraySize
        /// should equal LicenceTypes.Length. For example, an array of three types goes with an
        /// ArraySize of 3.
        /// </summary>
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        System.Boolean BeginSynchronization(
                    [MarshalAsAttribute(UnmanagedType.SysUInt)] System.UIntPtr ArraySize, 
                    [InAttribute()]
        [MarshalAsAttribute(UnmanagedType.LPArray, SizeParamIndex=0)] Ellevia.Licences.TTypeID[] LicenceTypes);
        
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        System.Boolean EndSynchronization();
        
        /// <summary>
        /// Answer comes back as a raw address that the caller reads AnswerSize bytes from, starting
        /// at ReadOffset. CmdData is likewise a raw address of CmdDataSize bytes that the caller
        /// prepares, and the byte-sized CmdSetID travels as U1.
        /// </summary>
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        System.Boolean RoutedCommand(
                    out uint AnswerSize, 
                    out System.IntPtr Answer, 
                    out uint ReadOffset, 
                    [MarshalAsAttribute(UnmanagedType.U1)] System.Byte CmdSetID, 
                    uint CmdID, 
                    uint CmdDataSize, 
                    System.IntPtr CmdData, 
                    ref System.Guid SessionID, 
                    ref System.Guid SystemGUID);
        
        /// <summary>
        /// This takes the same parameters as RoutedCommand, minus CmdSetID and CmdID. Any command
        /// identification must therefore travel inside CmdData.
        /// </summary>
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        System.Boolean RoutedCommandEx(
                    out uint AnswerSize, 
                    out System.IntPtr Answer, 
                    out uint ReadOffset, 
                    uint CmdDataSize, 
                    System.IntPtr CmdData, 
                    ref System.Guid SessionID, 
                    ref System.Guid SystemGUID);
        
        /// <summary>
        /// Registered is an out one-byte bool reported separately from the call's bool result.
        /// SessionID is passed by pointer, so the native side can read or write it.
        /// </summary>
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        System.Boolean RegisterNewSession(
                    [MarshalAsAttribute(UnmanagedType.U1)] out System.Boolean Registered, 
                    ref System.Guid SessionID, 
                    SAM.TClientType ClientType, 
                    [MarshalAsAttribute(UnmanagedType.LPWStr)] string IPAddress, 
                    [MarshalAsAttribute(UnmanagedType.LPWStr)] string NWName);
        
        /// <summary>
        /// This takes the same SessionID by pointer that was used in RegisterNewSession.
        /// </summary>
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        System.Boolean DeregisterSession(ref System.Guid SessionID);
        
        /// <summary>
        /// Data is marshaled as a pointer to the array's first element, and its length travels
        /// separately as DataSize, which must not exceed Data.Length. EncryptedData is an
        /// unmarshaled address that the caller supplies. EncryptedDataSize is ref, so the native
        /// side can both read it and update it.
        /// </summary>
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        System.Boolean EncryptAES(
                    [MarshalAsAttribute(UnmanagedType.LPArray)] byte[] Data, 
                    uint DataSize, 
                    System.IntPtr EncryptedData, 
                    ref uint EncryptedDataSize);
        
        /// <summary>
        /// This has the same shape as EncryptAES: an input array with an explicit length, a
        /// caller-supplied output address, and a ref size the native side can update.
        /// </summary>
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        System.Boolean DecryptAES(
                    [MarshalAsAttribute(UnmanagedType.LPArray)] byte[] Data, 
                    uint DataSize, 
                    System.IntPtr DecryptedData, 
                    ref uint DecryptedDataSize);
    }

    
    /// <summary>
    /// ISAMClientEx redeclares all 19 ISAMClient methods with new, in the same order, before adding
    /// IsResourceLicenced and GetDongleSNRs. This keeps the inherited members in their vtable
    /// slots, because interop does not carry them over from the base interface.
    /// </summary>
    [ComImport]
    [GuidAttribute("DAAE297A-A2EF-453B-A6E1-A9812D6857E0")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisibleAttribute(true)]
    public interface ISAMClientEx : ISAMClient
    {        
        /// <summary>
        /// Every redeclaration below must stay identical in signature and order to ISAMClient, or
        /// the methods that follow will call the wrong native slot.
        /// </summary>
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        new System.Boolean Connect(
                    [MarshalAsAttribute(UnmanagedType.U1)] out System.Boolean ConnectionResult, 
                    [InAttribute()]
        [MarshalAsAttribute(UnmanagedType.LPWStr)] string IPAddress, 
                    int Timeout);
        
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        new System.Boolean ConnectAsync([InAttribute()]
        [MarshalAsAttribute(UnmanagedType.LPWStr)] string IPAddress);
        
        [PreserveSig()]
        new void Disconnect();
        
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        new System.Boolean SetCallback(ISAMConnectionCallback CallbackObject);
        
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        new System.Boolean SetConnectParams(SAM.TClientType ClientType, int WaitForLicenceTimeout, System.Guid ResourceHostGUID);
        
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        new System.Boolean IsConnected();
        
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        new System.Boolean DemoModeActive(ref System.Guid ServerSystemGUID);
        
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        new System.Boolean IsLicenced(out TApplicationLicenceStatus ApplicationLicenceStatus);
        
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        new System.Boolean GetVersionInfo(
                    [MarshalAsAttribute(UnmanagedType.BStr)] out string SAMVersion);
        
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        new System.Boolean GetLicence(
                    [MarshalAsAttribute(UnmanagedType.U1)] out System.Boolean Licenced, 
                    Ellevia.Licences.TTypeID LicenceType, 
                    ref System.Guid ResourceGUID, 
                    [MarshalAsAttribute(UnmanagedType.LPWStr)] string Description, 
                    ref System.Guid SystemGUID, 
                    uint Count, 
                    [InAttribute()]
        [MarshalAsAttribute(UnmanagedType.U1)] System.Boolean TemporaryLicence);
        
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        new System.Boolean ReleaseLicence(
                    Ellevia.Licences.TTypeID LicenceType, 
                    ref System.Guid SystemGUID, 
                    ref System.Guid ResourceGUID);
        
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        new System.Boolean BeginSynchronization(
                    [MarshalAsAttribute(UnmanagedType.SysUInt)] System.UIntPtr ArraySize, 
                    [InAttribute()]
        [MarshalAsAttribute(UnmanagedType.LPArray, SizeParamIndex=0)] Ellevia.Licences.TTypeID[] LicenceTypes);
        
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        new System.Boolean EndSynchronization();
        
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        new System.Boolean RoutedCommand(
                    out uint AnswerSize, 
                    out System.IntPtr Answer, 
                    out uint ReadOffset, 
                    [MarshalAsAttribute(UnmanagedType.U1)] System.Byte CmdSetID, 
                    uint CmdID, 
                    uint CmdDataSize, 
                    System.IntPtr CmdData, 
                    ref System.Guid SessionID, 
                    ref System.Guid SystemGUID);
        
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        new System.Boolean RoutedCommandEx(
                    out uint AnswerSize, 
                    out System.IntPtr Answer, 
                    out uint ReadOffset, 
                    uint CmdDataSize, 
                    System.IntPtr CmdData, 
                    ref System.Guid SessionID, 
                    ref System.Guid SystemGUID);
        
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        new System.Boolean RegisterNewSession(
                    [MarshalAsAttribute(UnmanagedType.U1)] out System.Boolean Registered, 
                    ref System.Guid SessionID, 
                    SAM.TClientType ClientType, 
                    [MarshalAsAttribute(UnmanagedType.LPWStr)] string IPAddress, 
                    [MarshalAsAttribute(UnmanagedType.LPWStr)] string NWName);
        
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        new System.Boolean DeregisterSession(ref System.Guid SessionID);
        
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        new System.Boolean EncryptAES(
                    [MarshalAsAttribute(UnmanagedType.LPArray)] byte[] Data, 
                    uint DataSize, 
                    System.IntPtr EncryptedData, 
                    ref uint EncryptedDataSize);
        
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        new System.Boolean DecryptAES(
                    [MarshalAsAttribute(UnmanagedType.LPArray)] byte[] Data, 
                    uint DataSize, 
                    System.IntPtr DecryptedData, 
                    ref uint DecryptedDataSize);
        
        /// <summary>
        /// This mirrors GetLicence's parameters, but replaces Description with the AnyClient flag
        /// and drops TemporaryLicence. Licenced is again an out one-byte bool, separate from the
        /// return value.
        /// </summary>
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        System.Boolean IsResourceLicenced(
                    [MarshalAsAttribute(UnmanagedType.U1)] out System.Boolean Licenced, 
                    Ellevia.Licences.TTypeID LicenceType, 
                    ref System.Guid ResourceGUID, 
                    [MarshalAsAttribute(UnmanagedType.U1)] System.Boolean AnyClient, 
                    ref System.Guid SystemGUID, 
                    uint Count);
        
        /// <summary>
        /// The serial numbers arrive as one BSTR, which the marshaler converts and frees, and their
        /// number comes back separately in DongleCount.
        /// </summary>
        [PreserveSig()]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        System.Boolean GetDongleSNRs(
                    [MarshalAsAttribute(UnmanagedType.BStr)] out string DongleSNRs, 
                    out uint DongleCount);
    }
}
