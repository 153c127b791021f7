/*
 * Declares the COM contracts between managed code and a native connection handler.
 * IConnectionHandler is imported from an existing COM object, while the callback interfaces are
 * implemented in managed code and handed to that object through its Set...Callback methods.
 * Connections are read by calling a GetFirst method and then the matching GetNext method, each
 * returning the interface through an out parameter. The enums give every member an explicit
 * number, so renaming a member is harmless but changing a number changes the value stored or
 * exchanged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ConnectionHandler
{
  /// <summary>
  /// Without ComImport this interface reaches native code through a COM-callable wrapper;
  /// InterfaceIsIUnknown exposes only IUnknown plus these methods in declaration order, so
  /// reordering or inserting members shifts vtable slots for the native caller.
  /// </summary>
  [Guid("E3066BD8-79CC-4144-AA71-40CA1DA766EB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IConnectionPropertyChangedCallback
  {

    /// <summary>
    /// PreserveSig keeps the void signature as written instead of turning it into an
    /// HRESULT-returning method, and LPWStr marshals the name as a null-terminated UTF-16 string.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void PropertyChangedCallback([In, MarshalAs(UnmanagedType.LPWStr)] string PropertyName);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void OnBevoreRemove();

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void ConnectionStatusChanged();
  }

  [Guid("85D86A0E-0F3C-45BC-A8E4-5296043C453B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDeviceBrowserInfoChangedCallback
  {

    /// <summary>
    /// These four strings use LPStr, a null-terminated ANSI string, unlike the UTF-16 PropertyName
    /// above; swapping the two types would garble the text.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void NotifyInfo(
        [In, MarshalAs(UnmanagedType.LPStr)] string NetworkName,
        [In, MarshalAs(UnmanagedType.LPStr)] string IPAddress,
        [In, MarshalAs(UnmanagedType.LPStr)] string Version,
        [In, MarshalAs(UnmanagedType.LPStr)] string ModuleState);
  }

  [Guid("E5C7C280-F8F0-4B3C-97FA-A051FA759F75"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IConnectionsUpdatedCallback
  {

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void ConnectionsUpdated();

    void TemplateConnectionsUpdated();
  }

  [Guid("BEE7F13D-3CB6-433D-8F9A-F21423547ACF"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface INotifyConnectionFileSystemIDInvalidCallback
  {

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void NotifySystemIDInvalid();
  }

  [Guid("28D3AB4F-C2D1-478D-923A-1352D6514C11"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface INotifyConnectionFileChangedCallback
  {

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void NotifyFileChanged();
  }

  [Guid("6F2391D6-CB20-409C-AE65-2A105D73F47E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface ILoginFailedCallback
  {

    /// <summary>
    /// ConnectResult arrives as a raw Int32, and U1 makes SecondUserRequired a one-byte boolean
    /// rather than the default four-byte Win32 BOOL.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void LoginFailed(
        Int32 ConnectResult,
        [In, MarshalAs(UnmanagedType.U1)] bool SecondUserRequired);
  }

  /// <summary>
  /// Member order here is the vtable layout of the imported object and must not change; PreserveSig
  /// returns the Int32 results unconverted, so codes come back as plain numbers rather than thrown
  /// exceptions.
  /// </summary>
  [ComImport, Guid("31399790-623a-11e3-949a-0800200c9a66"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IConnectionHandler
  {

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void SeekAvailableServerConnections();

    /// <summary>
    /// The caller must check the returned Int32 itself, since PreserveSig suppresses exception
    /// translation.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    Int32 GetFirstConnection(out IConnection returnPointer);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    Int32 GetNextConnection(out IConnection returnPointer);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    Int32 GetFirstTemplateConnection(out IConnection returnPointer);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    Int32 GetNextTemplateConnection(out IConnection returnPointer);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void CreateTemplateConnectionList();

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void RemoveTemplateConnectionList();

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void MoveTemplateConnectionList();

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void UpdateFromTemplateConnectionList();

    /// <summary>
    /// The ref parameter passes the interface pointer by reference, so the native side can both
    /// read it and write a different pointer back into the caller's variable.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void RemoveTemplateConnection(ref IConnection connectionPointer);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void AddTemplateConnection(ref IConnection connectionPointer);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void RemoveConnection(ref IConnection connectionPointer);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void AddConnection(ref IConnection connectionPointer);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void SetConnectionsUpdatedCallback(IConnectionsUpdatedCallback callback);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void SetNotifyDeviceBrowserInfoCallback(IDeviceBrowserInfoChangedCallback callback);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void SetNotifyConnectionFileChangedCallback(INotifyConnectionFileChangedCallback callback);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void SetNotifyConnectionFileSystemIDInvalidCallback(INotifyConnectionFileSystemIDInvalidCallback callback);

    /// <summary>
    /// U1 reads the result as a one-byte boolean instead of the default four-byte Win32 BOOL.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool SaveConnections();

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void ExportConnections([In, MarshalAs(UnmanagedType.BStr)] string Value);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void ImportConnections([In, MarshalAs(UnmanagedType.BStr)] string Value);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void ExportTemplateConnections([In, MarshalAs(UnmanagedType.BStr)] string Value);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void ImportTemplateConnections([In, MarshalAs(UnmanagedType.BStr)] string Value);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool LinkToConnectionFile([In, MarshalAs(UnmanagedType.BStr)] string Value);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void SetConnectionXML();

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void LinkToStandardConnectionFile();

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void SetClientType([In, MarshalAs(UnmanagedType.BStr)] string Value);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void DisconnectAllConnections();

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Destroy();
  }

  /// <summary>
  /// The byte underlying type limits values to 0–255.
  /// </summary>
  [TypeLetters(2)]
  public enum TOpMode : byte
  {
    somUnknown = 0,
    somNormal = 1,
    somDemo = 2,
    somFree = 3,
  }

  public enum ServerConnectionBandwidthRouterType
  {
    DSLHighSpeed = 0,
    DSLMediumSpeed = 1,
    DSLLowSpeed = 2,
    ISDNOrAnalog = 3
  }

  public enum ServerConnectionBandwidthType
  {
    LAN = 0,
    WAN = 1,
    WANRouter = 2
  }

  public enum ServerConnectionBandwidth
  {
    Default = 0,
    /// <summary>
    /// Values form bands: 8–11 for LAN, 16–18 for DSL and 32 for ISDN or analog; each DSL member
    /// equals its ServerConnectionBandwidthRouterType value plus 16, e.g. DSLLowSpeed 2 + 16 = 18,
    /// but ISDNOrAnalog is 3 there and 32 here.
    /// </summary>
    Lan10GBit = 8,
    Lan1GBit = 9,
    Lan100MBit = 10,
    Lan10MBit = 11,
    DSLHighSpeed = 16,
    DSLMediumSpeed = 17,
    DSLLowSpeed = 18,
    ISDNOrAnalog = 32,
    dummy_ServerConnectionBandwidth = int.MaxValue
  }

  public enum ServerConnectionCryptAlgorithm
  {
    Default = 0,
    None = 1,
    AES256 = 2,
    SALSA20 = 3,
    DUMMY = int.MaxValue
  }

  public enum PingStatus
  {
    psUnspec = 0,
    psPingInProcess = 1,
    psPingSuccess = 2,
    psPingFailed = 3
  }

  public enum TConnectResult
  {
    /// <summary>
    /// Declaration order is not numeric order: 0, then 50–51, then 1 and 99, then bands 100–103,
    /// 200–204, 250–256 and 300–311, with the last two members at int.MaxValue - 1 and
    /// int.MaxValue.
    /// </summary>
    connectOk = 0,
    connectLoginRequired = 50,
    connectAlreadyLoggedIn = 51,
    connectWarningInvalidHeaders = 1,
    connectWarningMax = 99,
    connectAborted = 100,
    connectGenericError = 101,
    connectNegotiationFailed = 102,
    connectContentEncrypted = 103,
    connectFileEmpty = 200,
    connectFileAccessError = 201,
    connectFileInvalid = 202,
    connectFileInvalidVersion = 203,
    connectFileCouldNotOpen = 204,
    connectTapeNotCompatible = 250,
    connectTapeNotReady = 251,
    connectTapeInvalid = 252,
    connectTapeEmpty = 253,
    connectTapeInvalidVersion = 254,
    connectTapeCouldNotOpen = 255,
    connectTapeCleaningRequired = 256,
    connectRemoteUnknownError = 300,
    connectRemoteTcpError = 301,
    connectRemoteUnknownUser = 302,
    connectRemoteLicenceLimitExceeded = 303,
    connectRemoteClientInterfaceTooOld = 304,
    connectRemoteServerInterfaceTooOld = 305,
    connectRemoteSecondUserRequired = 306,
    connectRemoteConnectionLimitExceeded = 307,
    connectRemoteLoginNoUserRights = 308,
    connectRemoteServerStarting = 309,
    connectRemoteServerUnlicenced = 310,
    connectRemoteClientCertInvalid = 311,
    connectInProgress = int.MaxValue - 1,
    connectNotConnected = int.MaxValue
  }
}
