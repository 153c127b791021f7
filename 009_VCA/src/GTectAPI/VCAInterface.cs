/*
 * Declares the COM contracts for a native video-analytics setup. A setup connection holds server
 * connections, each connection holds cameras, and each camera exposes its analytics algorithms and
 * one metadata object. New connections and cameras come from IFactory. They are configured through
 * their setters, attached with AddConnection and AddCamera, and read back by index through the
 * count and Get methods. ISetupConnection.Load and Send report ErrorTypes codes, while
 * GetConnectionLostHandle and IAsyncAnswer.GetHandle hand out raw native handles.
 */
using System;
using System.Runtime.InteropServices;

namespace VCA.GTectAPI
{
  /// <summary>
  /// Members are numbered implicitly from 0 (AD = 0 through GAI = 7) and cross the COM boundary as
  /// those integers, so inserting or reordering members changes what native code receives.
  /// </summary>
  public enum AlgorithmType
  {
    AD,
    VMD,
    VMX,
    CPA,
    LPR,
    ANPR,
    ANPRMux,
    GAI,
  }

  /// <summary>
  /// Result codes of ISetupConnection.Load and Send; etUnknown is int.MaxValue, well apart from the
  /// contiguous 0 to 5 range.
  /// </summary>
  public enum ErrorTypes
  {
    etNoError = 0,
    etNotConnected = 1,
    etCommandIncompleted = 2,
    etUnexpectedAnswer = 3,
    etCommandCorrupt = 4,
    etUnexpectedError = 5,
    etUnknown = 0x7FFFFFFF
  };

  /// <summary>
  /// Declared IUnknown-based, so the runtime calls each method by its position in the native vtable
  /// and the declaration order below must match the native interface. PreserveSig on every method
  /// means return values pass through as-is, with no HRESULT check and no exception.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Guid("B786BE11-A9BA-4BCF-AA34-A509683F88C7")]
  [ComVisible(true)]
  public interface IAlgorithm
  {
    /// <summary>
    /// U1 marshals the result as a one-byte bool rather than the four-byte Win32 BOOL default.
    /// </summary>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.U1)]
    bool IsEnabled();

    [PreserveSig]
    void SetEnabled([MarshalAs(UnmanagedType.U1)] bool Enable);

    /// <summary>
    /// The native side allocates a BSTR, which the marshaler converts to a string and frees.
    /// </summary>
    [PreserveSig]
    void Name([MarshalAs(UnmanagedType.BStr)] out string Name);

    [PreserveSig]
    AlgorithmType Type();
  };

  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Guid("D35CA78C-77A8-44F8-BC9C-D9B8A66A17FE")]
  [ComVisible(true)]
  public interface IMetaData
  {
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.U1)]
    bool IsEnabled();

    [PreserveSig]
    void SetEnabled([MarshalAs(UnmanagedType.U1)] bool Enable);

    [PreserveSig]
    Int64 GetDepth();

    [PreserveSig]
    void SetDepth(long Depth);
  };
}

namespace VCA.GTectAPI.Setup
{
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Guid("A0175EC9-9553-4441-A197-0D435FC249E7")]
  [ComVisible(true)]
  public interface ICamera
  {
    [PreserveSig]
    void SetMediaChannelID(long ID);

    [PreserveSig]
    Int64 GetMediaChannelID();

    [PreserveSig]
    void SetGlobalNumber(int GlobalNumber);

    [PreserveSig]
    int GetGlobalNumber();

    /// <summary>
    /// Input strings go as LPWStr, a null-terminated UTF-16 pointer valid only for the call, while
    /// the getters return BSTRs.
    /// </summary>
    [PreserveSig]
    void SetMediaChannelName([MarshalAs(UnmanagedType.LPWStr)] string Name);

    [PreserveSig]
    void GetMediaChannelName([MarshalAs(UnmanagedType.BStr)] out string Name);

    [PreserveSig]
    Int64 GetVCAAlorithmCount();

    /// <summary>
    /// Indices here are signed Int64, unlike the UInt64 indices of IConnection and
    /// ISetupConnection.
    /// </summary>
    [PreserveSig]
    void GetVCAAlgorithmByIndex(Int64 Index, out IAlgorithm Algorithm);

    [PreserveSig]
    void GetVCAAlgorithmByType(AlgorithmType Type, out IAlgorithm Algorithm);

    [PreserveSig]
    void GetMetaData(out IMetaData MetaData);

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.U1)]
    bool IsEnabled();

    [PreserveSig]
    void SetEnable([MarshalAs(UnmanagedType.U1)] bool Enable);
  };

  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Guid("FC344318-C9DF-4304-89B1-D5A2DF2B1E68")]
  [ComVisible(true)]
  public interface IConnection
  {
    [PreserveSig]
    void SetHostname([MarshalAs(UnmanagedType.LPWStr)] String Hostname);

    [PreserveSig]
    void GetHostname([MarshalAs(UnmanagedType.BStr)] out String Hostname);

    [PreserveSig]
    void SetUsername([MarshalAs(UnmanagedType.LPWStr)] string Username);

    [PreserveSig]
    void GetUsername([MarshalAs(UnmanagedType.BStr)] out String Username);

    /// <summary>
    /// Unlike the hostname and username setters, the password is marshalled as LPStr, a narrow ANSI
    /// string rather than UTF-16.
    /// </summary>
    [PreserveSig]
    void SetPassword([MarshalAs(UnmanagedType.LPStr)] string Passname);

    [PreserveSig]
    void GetPassword([MarshalAs(UnmanagedType.BStr)] out string Password);

    [PreserveSig]
    void SetAutoLogin([MarshalAs(UnmanagedType.U1)] bool AutoLogin);

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.U1)]
    bool GetAutoLogin();

    [PreserveSig]
    void SetCryptKey(Guid CryptKey);

    [PreserveSig]
    Guid GetCryptKey();

    /// <summary>
    /// Because of PreserveSig, a false result is the only failure signal the caller gets.
    /// </summary>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.U1)]
    bool AddCamera(ICamera Camera);

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.U1)]
    bool IsEnabled();

    [PreserveSig]
    void SetEnabled([MarshalAs(UnmanagedType.U1)] bool Enable);

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.U1)]
    bool RemoveCamera(UInt64 Index);

    [PreserveSig]
    UInt64 GetNumberOfCameras();

    /// <summary>
    /// The camera comes back through the out parameter alongside the bool result.
    /// </summary>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.U1)]
    bool GetCamera(UInt64 Index, out ICamera Camera);
  };

  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Guid("426E807E-DE70-4237-AA00-60D9C59D5DEC")]
  [ComVisible(true)]
  public interface ISetupConnection
  {
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.U1)]
    bool Connect([MarshalAs(UnmanagedType.LPWStr)] String Hostname);

    [PreserveSig]
    void Disconnect();

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.U1)]
    bool IsConnected();

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.U1)]
    bool AddConnection(IConnection Connection);

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.U1)]
    bool RemoveConnection(UInt64 Index);

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.U1)]
    bool GetConnection(UInt64 Index, out IConnection Connection);

    [PreserveSig]
    UInt64 GetNumberOfConnections();

    /// <summary>
    /// The handle comes back as a bare IntPtr, so the marshaler neither wraps nor closes it.
    /// </summary>
    [PreserveSig]
    IntPtr GetConnectionLostHandle();

    /// <summary>
    /// Takes the factory that produces IConnection and ICamera objects, and reports the outcome as
    /// an ErrorTypes value instead of an exception.
    /// </summary>
    [PreserveSig]
    ErrorTypes Load(IFactory Factory);

    [PreserveSig]
    ErrorTypes Send();
  }

  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Guid("B99B918B-AC5A-4599-8A87-F6CA1A2E80E3")]
  [ComVisible(true)]
  public interface IFactory
  {
    /// <summary>
    /// Results come back through out parameters because the methods return void under PreserveSig.
    /// </summary>
    [PreserveSig]
    void CreateConnection(out IConnection returnPointer);

    [PreserveSig]
    void CreateCamera(out ICamera returnPointer);
  }

  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Guid("76558A54-5E98-437F-BA92-6B5202C4354D")]
  [ComVisible(true)]
  public interface IAsyncAnswer
  {
    [PreserveSig]
    IntPtr GetHandle();

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.U1)]
    bool Answered();
  }
}
