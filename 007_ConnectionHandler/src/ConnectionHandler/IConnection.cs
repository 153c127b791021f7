using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ConnectionHandler
{
  /// <summary>
  /// One connection of the connection library (a server or a backup file). Every method uses
  /// PreserveSig, so the member order is the vtable layout of the native object. Flags read as
  /// the stored value with an accessible flag; a Get_X returning false means the library holds no
  /// value. A Set_X passes the value with a modify-access flag. Strings are wide strings.
  /// </summary>
  [ComImport, Guid("0C736461-C93B-437F-AAE1-F583BABC228A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IConnection
  {
    /// <summary>
    /// Connects with the stored settings. Progress arrives through ConnectionStatusChanged, a
    /// refused login through ILoginFailedCallback.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Connect();

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Disconnect();

    /// <summary>
    /// Writes this connection back to the connection file it came from.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Save();

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Destroy();

    /// <summary>
    /// Starts a TCP ping of the address; its state is read through Get_PingStatus.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void PingTCPConnection();

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void SetConnectionUpdatedCallback(IConnectionPropertyChangedCallback callback);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void SetLoginFailedCallback(ILoginFailedCallback callback);

    /// <summary>
    /// In touch mode a refused login only ends the attempt (the test connect of the editor).
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void SetTouchConnectionModeActive([MarshalAs(UnmanagedType.U1)] ref bool value);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool Get_Auto([MarshalAs(UnmanagedType.U1)] out bool accessible);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Set_Auto([MarshalAs(UnmanagedType.U1)] ref bool value, [MarshalAs(UnmanagedType.U1)] ref bool modify);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool Get_Hide([MarshalAs(UnmanagedType.U1)] out bool accessible);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Set_Hide([MarshalAs(UnmanagedType.U1)] ref bool value, [MarshalAs(UnmanagedType.U1)] ref bool modify);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool Get_NoSavePW([MarshalAs(UnmanagedType.U1)] out bool accessible);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Set_NoSavePW([MarshalAs(UnmanagedType.U1)] ref bool value, [MarshalAs(UnmanagedType.U1)] ref bool modify);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool Get_NoUserChange([MarshalAs(UnmanagedType.U1)] out bool accessible);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Set_NoUserChange([MarshalAs(UnmanagedType.U1)] ref bool value, [MarshalAs(UnmanagedType.U1)] ref bool modify);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool Get_Reconnect([MarshalAs(UnmanagedType.U1)] out bool accessible);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Set_Reconnect([MarshalAs(UnmanagedType.U1)] ref bool value, [MarshalAs(UnmanagedType.U1)] ref bool modify);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool Get_SavePW([MarshalAs(UnmanagedType.U1)] out bool accessible);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Set_SavePW([MarshalAs(UnmanagedType.U1)] ref bool value, [MarshalAs(UnmanagedType.U1)] ref bool modify);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool Get_CryptAlgo(out int value);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Set_CryptAlgo(ref int value, [MarshalAs(UnmanagedType.U1)] ref bool modify);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool Get_Bandwidth(out int value);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Set_Bandwidth(ref int value, [MarshalAs(UnmanagedType.U1)] ref bool modify);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool Get_MediumType(out int value);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Set_MediumType(ref int value, [MarshalAs(UnmanagedType.U1)] ref bool modify);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool Get_Type(out int value);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Set_Type(ref int value, [MarshalAs(UnmanagedType.U1)] ref bool modify);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool Get_Alias([MarshalAs(UnmanagedType.LPWStr)] out string value);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Set_Alias([In, MarshalAs(UnmanagedType.LPWStr)] string value, [MarshalAs(UnmanagedType.U1)] ref bool modify);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool Get_Address([MarshalAs(UnmanagedType.LPWStr)] out string value);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Set_Address([In, MarshalAs(UnmanagedType.LPWStr)] string value, [MarshalAs(UnmanagedType.U1)] ref bool modify);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool Get_Descr([MarshalAs(UnmanagedType.LPWStr)] out string value);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Set_Descr([In, MarshalAs(UnmanagedType.LPWStr)] string value, [MarshalAs(UnmanagedType.U1)] ref bool modify);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool Get_Group([MarshalAs(UnmanagedType.LPWStr)] out string value);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Set_Group([In, MarshalAs(UnmanagedType.LPWStr)] string value, [MarshalAs(UnmanagedType.U1)] ref bool modify);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool Get_User1([MarshalAs(UnmanagedType.LPWStr)] out string value);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Set_User1([In, MarshalAs(UnmanagedType.LPWStr)] string value, [MarshalAs(UnmanagedType.U1)] ref bool modify);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool Get_User2([MarshalAs(UnmanagedType.LPWStr)] out string value);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Set_User2([In, MarshalAs(UnmanagedType.LPWStr)] string value, [MarshalAs(UnmanagedType.U1)] ref bool modify);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool Get_FileName([MarshalAs(UnmanagedType.LPWStr)] out string value);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Set_FileName([In, MarshalAs(UnmanagedType.LPWStr)] string value, [MarshalAs(UnmanagedType.U1)] ref bool modify);

    /// <summary>
    /// True when a password is stored; the text handed out is never the password itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    bool Get_PW1([MarshalAs(UnmanagedType.LPWStr)] out string value);

    /// <summary>
    /// An empty password clears the stored one.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Set_PlainTextPW1([In, MarshalAs(UnmanagedType.LPWStr)] string value, [MarshalAs(UnmanagedType.U1)] ref bool modify);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Set_PlainTextPW2([In, MarshalAs(UnmanagedType.LPWStr)] string value, [MarshalAs(UnmanagedType.U1)] ref bool modify);

    /// <summary>
    /// A password used for the next connect only, never stored.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Set_PlainTextAlternativePW1([In, MarshalAs(UnmanagedType.LPWStr)] string value);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Get_ConnectionType(out ConnectionType value);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Set_ConnectionType(ref ConnectionType value);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Get_Key(out Guid key);

    /// <summary>
    /// 0 not connected, 100 connected, anything between while connecting.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Get_ConnectionStatusPercentage(out int value);

    /// <summary>
    /// One TOpMode byte, read from the connected server.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Get_OperationMode(out byte value);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Get_PingStatus(out PingStatus value);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Set_PingStatus(ref PingStatus value);

    /// <summary>
    /// The client library's server handle of a connected connection (ElleviaServer takes it),
    /// IntPtr.Zero while not connected.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void Get_ServerHandle(ref IntPtr handle);
  }
}
