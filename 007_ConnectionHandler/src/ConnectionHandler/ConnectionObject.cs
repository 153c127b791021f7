/*
 * Wraps a connection handle (IConnection) as a bindable WPF object. Most properties read or write
 * straight through the handle's Get_/Set_ pairs, while UI state such as connectability, ping flags
 * and input errors lives in local fields that raise PropertyChanged. Each constructor registers
 * this object with the handle, which then calls back through ConnectionStatusChanged,
 * PropertyChangedCallback and LoginFailed. Those callbacks marshal onto the dispatcher captured at
 * construction and recompute status flags or show login and error dialogs. Connect and Disconnect
 * first let subscribers veto through a shared ConnectionObjectInfo. Dispose disconnects and drops
 * the handle, and properties that read through it assume it is still set.
 */
using ConnectionHandler.Commands;
using ConnectionHandler.Interfaces;
using ConnectionHandlerWPF;
using Ellevia.Components.WPF;
using Ellevia.Resources;
using PridaTia.Resources;
using System;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace ConnectionHandler
{
  /// <summary>
  /// Implements the callback interfaces itself so the handle can report status, property and
  /// login-failure events back to this instance.
  /// </summary>
  public class ConnectionObject : NotificationBaseObject, IConnectionObject, IConnectionPropertyChangedCallback,
    System.IDisposable, ILoginFailedCallback
  {
    #region Member 

    #region private Member

    /// <summary>
    /// Set only by the public Dispose, so a second call returns early.
    /// </summary>
    private bool _Disposed;
    /// <summary>
    /// The handle every delegating property goes through; cleared by Dispose(bool).
    /// </summary>
    private IConnection _Connection;
    private ServerConnectionBandwidth _BandwidthEnum;
    /// <summary>
    /// Last bandwidth type, recomputed by the SCBT getter and read by CalcBandwidthEnum to decide
    /// which bandwidth to write.
    /// </summary>
    private ServerConnectionBandwidthType _Scbt;
    // Hide Connect Result
    private bool _Silent;
    private bool _ConnectionPingInProgress;
    /// <summary>
    /// Only ever set to 75 or 0 here, by the ConnectionPingStatus getter.
    /// </summary>
    private int _ConnectionPingProgress;
    private bool _Disconnectable;
    private bool _ConnectionInProgress;
    private bool _ReadOnly;
    private bool _AliasInputError;
    private bool _AddressInputError;
    private bool _Connected;
    /// <summary>
    /// Indicates if this Connection is removed from Connection-Collection
    /// </summary>
    public bool Removed;
    #endregion private Member
    #endregion Member


    #region Construction / Destruction

    /// <summary>
    /// The finalizer path still disconnects the handle, because Dispose(bool) does that whatever
    /// the flag.
    /// </summary>
    ~ConnectionObject()
    {
      Dispose(false);
    }
    #endregion Construction / Destruction

    #region Properties

    public IConnection Connection
    {
      get
      { return _Connection; }
      set
      { _Connection = value; }
    }

    private int IPCompareTo(IPAddress x, IPAddress y)
    {
      int modifier = 0;
      if (x.AddressFamily == y.AddressFamily)
      {
        byte[] x_byte = x.GetAddressBytes();
        byte[] y_byte= y.GetAddressBytes();
        for (int i = 0; i < x_byte.Length; i++)
        {
          if (x_byte[i] < y_byte[i])
          {
            modifier = -1;
            break;
          }
          else if (x_byte[i] > y_byte[i])
          {
            modifier = 1;
            break;
          }
        }
      }
      else
      {
        modifier = x.AddressFamily.CompareTo(y.AddressFamily);
      }

      return modifier;
    }

    private int AliasCompareTo(IConnectionObject compareObject)
    {

      IPAddress x, y;

      bool isIPX = IPAddress.TryParse(this.Alias, out x);
      bool isIPY = IPAddress.TryParse(compareObject.Alias, out y);

      if (!isIPX && !isIPY)
        return this.Alias.CompareTo(compareObject.Alias);
      else if (!isIPX && isIPY)
        return 1;
      else if (isIPX && !isIPY)
        return -1;
      else
        return IPCompareTo(x, y);
    }


    #region IConnectionObject Members

    /// <summary>
    /// A null other object sorts before this one.
    /// </summary>
    public int CompareTo(IConnectionObject compareObject)
    {
      if (compareObject == null)
      {
        return 1;
      }

      return AliasCompareTo(compareObject);
    }

    #endregion


    /// <summary>
    /// The same pattern holds for Hide, NoSavePW, NoUserChange, Reconnect and SavePW. The getter is
    /// true only when the handle reports the flag set and accessible. The setter always asks for
    /// modify access.
    /// </summary>
    public bool Auto
    {
      get
      {
        bool isAccessible;
        bool retVal = _Connection.Get_Auto(out isAccessible);
        return retVal && isAccessible;
      }

      set
      {
        // Passed by ref, so the handle may write back into it; the value is not looked at
        // afterwards.
        bool giveModifyAccess = true;
        _Connection.Set_Auto(ref value, ref giveModifyAccess);
      }
    }

    public bool Hide
    {
      get
      {
        bool isAccessible;
        bool retVal = _Connection.Get_Hide(out isAccessible);
        return retVal && isAccessible;
      }

      set
      {
        bool giveModifyAccess = true;
        _Connection.Set_Hide(ref value, ref giveModifyAccess);
      }
    }

    public bool NoSavePW
    {
      get
      {
        bool isAccessible;
        bool retVal = _Connection.Get_NoSavePW(out isAccessible);
        return retVal && isAccessible;
      }

      set
      {
        bool giveModifyAccess = true;
        _Connection.Set_NoSavePW(ref value, ref giveModifyAccess);
      }
    }

    public bool NoUserChange
    {
      get
      {
        bool isAccessible;
        bool retVal = _Connection.Get_NoUserChange(out isAccessible);
        return retVal && isAccessible;
      }

      set
      {
        bool giveModifyAccess = true;
        _Connection.Set_NoUserChange(ref value, ref giveModifyAccess);
      }
    }

    public bool Reconnect
    {
      get
      {
        bool isAccessible;
        bool retVal = _Connection.Get_Reconnect(out isAccessible);
        return retVal && isAccessible;
      }

      set
      {
        bool giveModifyAccess = true;
        _Connection.Set_Reconnect(ref value, ref giveModifyAccess);
      }
    }

    public bool SavePW
    {
      get
      {
        bool isAccessible;
        bool retVal = _Connection.Get_SavePW(out isAccessible);
        return retVal && isAccessible;
      }

      set
      {
        bool giveModifyAccess = true;
        _Connection.Set_SavePW(ref value, ref giveModifyAccess);
      }
    }

    /// <summary>
    /// SuppressFinalize stops the finalizer from disconnecting a second time after an explicit
    /// Dispose.
    /// </summary>
    public void Dispose()
    {
      if (_Disposed)
        return;

      Dispose(true);
      GC.SuppressFinalize(this);
      _Disposed = true;
    }

    /// <summary>
    /// Both the explicit and the finalizer path disconnect the handle, then clear the reference so
    /// later delegating calls no longer reach it.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
      }

      if (_Connection != null)
      {
        _Connection.Disconnect();
      }
      _Connection = null;
    }
    #endregion Properties

    #region Methodes

    /// <summary>
    /// Maps a connect result to a localized message. Many different network, negotiation and
    /// interface-version failures share one generic connect-failed text. Values not listed, such as
    /// connectNotConnected, fall to the unknown-error text.
    /// </summary>
    public static string GetConnectResultStr(TConnectResult cr)
    {
      string retVal;
      switch (cr)
      {
        case TConnectResult.connectOk:
          retVal = StringTables.GetString("str_Coh_OK");
          break;
        case TConnectResult.connectAlreadyLoggedIn:
        case TConnectResult.connectAborted:
        case TConnectResult.connectGenericError:
        case TConnectResult.connectNegotiationFailed:
        case TConnectResult.connectRemoteUnknownError:
        case TConnectResult.connectRemoteTcpError:
        case TConnectResult.connectRemoteClientInterfaceTooOld:
        case TConnectResult.connectRemoteServerInterfaceTooOld:
        case TConnectResult.connectRemoteServerStarting:
          retVal = StringTables.GetString("str_Coh_ConnectFailed");
          break;
        case TConnectResult.connectRemoteSecondUserRequired:
          retVal = StringTables.GetString("str_Coh_SecondUserRequired");
          break;
        case TConnectResult.connectRemoteLoginNoUserRights:
          retVal = StringTables.GetString("str_Coh_NoUserRights");
          break;
        case TConnectResult.connectRemoteLicenceLimitExceeded:
          retVal = StringTables.GetString("str_Coh_LicenseLimitExceeded");
          break;
        case TConnectResult.connectRemoteUnknownUser:
          retVal = StringTables.GetString("str_Coh_UnknownUser");
          break;
        case TConnectResult.connectRemoteConnectionLimitExceeded:
          retVal = StringTables.GetString("str_Coh_ConnectionLimitExceeded");
          break;
        case TConnectResult.connectContentEncrypted:
          retVal = StringTables.GetString("str_Coh_ContentEncrypted");
          break;
        // The three file-access failures share one generic file error message; an empty file and a
        // bad file version have their own.
        case TConnectResult.connectFileAccessError:
        case TConnectResult.connectFileInvalid:
        case TConnectResult.connectFileCouldNotOpen:
          retVal = StringTables.GetString("str_Coh_GBFGenericError");
          break;
        case TConnectResult.connectFileEmpty:
          retVal = StringTables.GetString("str_Coh_GBFFileEmpty");
          break;
        case TConnectResult.connectFileInvalidVersion:
          retVal = StringTables.GetString("str_Coh_GBFInvalidFileVersion");
          break;
        case TConnectResult.connectInProgress:
          retVal = StringTables.GetString("str_Coh_ConnectionInProgress");
          break;
        case TConnectResult.connectLoginRequired:
          retVal = StringTables.GetString("str_Coh_LoginRequired");
          break;
        case TConnectResult.connectRemoteServerUnlicenced:
          retVal = StringTables.GetString("str_Coh_ServerUnlicensed");
          break;
        case TConnectResult.connectRemoteClientCertInvalid:
          retVal = StringTables.GetString("str_Coh_ClientSignInvalid");
          break;
        default:
          retVal = StringTables.GetString("str_Coh_UnknownError");
          break;
      }
      return retVal;
    }



    #region ConnectionObject-Properties

    /// <summary>
    /// Null when the handle cannot supply a value. Setting null is ignored rather than clearing
    /// anything.
    /// </summary>
    public int? CryptAlgo
    {
      get
      {
        int cA;
        if (!_Connection.Get_CryptAlgo(out cA))
          return null;
        else
          return cA;
      }

      set
      {
        bool giveModifyAccess = true;
        if (value == null) return;
        int cA = (int)value;
        _Connection.Set_CryptAlgo(ref cA, ref giveModifyAccess);
      }
    }

    private ServerConnectionCryptAlgorithm _CryptAlgoEnum = ServerConnectionCryptAlgorithm.AES256;
    /// <summary>
    /// The getter queries the handle twice through CryptAlgo and maps an unavailable value to 0.
    /// The setter forwards the enum as its int value.
    /// </summary>
    public ServerConnectionCryptAlgorithm CryptAlgoEnum
    {
      get
      {
        _CryptAlgoEnum = (ServerConnectionCryptAlgorithm)(CryptAlgo != null ? (int)CryptAlgo : 0);
        return (ServerConnectionCryptAlgorithm)(CryptAlgo != null ? (int)CryptAlgo : 0);
      }

      set
      {
        _CryptAlgoEnum = value;
        CryptAlgo = (int)_CryptAlgoEnum;
      }
    } //CryptAlgoEnum

    /// <summary>
    /// Same null rules as CryptAlgo: unavailable reads as null, and a null write is ignored.
    /// </summary>
    public int? Bandwidth
    {
      get
      {
        int bW;
        if (!_Connection.Get_Bandwidth(out bW))
          return null;
        else
          return bW;
      }

      set
      {
        bool giveModifyAccess = true;
        if (value == null) return;
        int bW = (int)value;
        _Connection.Set_Bandwidth(ref bW, ref giveModifyAccess);
      }
    }

    /// <summary>
    /// Address saved by the SCBT setter when switching to LAN, restored when leaving LAN while the
    /// address is still "localhost".
    /// </summary>
    private string _LastValidAddress = "";
    /// <summary>
    /// Router type is kept only in this object, never in the handle; it matters only when the type
    /// is WANRouter.
    /// </summary>
    private ServerConnectionBandwidthRouterType _Scbrt = ServerConnectionBandwidthRouterType.DSLMediumSpeed;
    /// <summary>
    /// An unavailable bandwidth reads as enum value 0. Writes go to the handle through Bandwidth.
    /// </summary>
    public ServerConnectionBandwidth BandwidthEnum
    {
      get
      {
        _BandwidthEnum = (ServerConnectionBandwidth)(Bandwidth != null ? (int)Bandwidth : 0);
        return (ServerConnectionBandwidth)(Bandwidth != null ? (int)Bandwidth : 0);
      }

      set
      {
        _BandwidthEnum = value;
        Bandwidth = (int)_BandwidthEnum;
      }
    }

    /// <summary>
    /// LAN and WAN force Default bandwidth, and WANRouter maps the router type to the same-named
    /// bandwidth. Example: WANRouter with ISDNOrAnalog writes ISDNOrAnalog to the handle. Other
    /// types, and router types not in the switch, leave the bandwidth as stored.
    /// </summary>
    private void CalcBandwidthEnum()
    {
      if (_Scbt == ServerConnectionBandwidthType.LAN || _Scbt == ServerConnectionBandwidthType.WAN)
        BandwidthEnum = ServerConnectionBandwidth.Default;

      if (_Scbt != ServerConnectionBandwidthType.WANRouter) return;

      switch (_Scbrt)
      {
        case ServerConnectionBandwidthRouterType.DSLHighSpeed:
          BandwidthEnum = ServerConnectionBandwidth.DSLHighSpeed;
          break;
        case ServerConnectionBandwidthRouterType.DSLMediumSpeed:
          BandwidthEnum = ServerConnectionBandwidth.DSLMediumSpeed;
          break;
        case ServerConnectionBandwidthRouterType.DSLLowSpeed:
          BandwidthEnum = ServerConnectionBandwidth.DSLLowSpeed;
          break;
        case ServerConnectionBandwidthRouterType.ISDNOrAnalog:
          BandwidthEnum = ServerConnectionBandwidth.ISDNOrAnalog;
          break;
      }
    } //CalcBandwidthEnum

    public ServerConnectionBandwidthType SCBT
    {
      // The type is derived from Address and bandwidth, not taken from the stored field. Reading
      // it runs CalcBandwidthEnum only for LAN and WAN. So for a non-Default bandwidth, a read
      // leaves Bandwidth as stored. Example: Address "srv" with DSLLowSpeed reads as WANRouter,
      // and the bandwidth stays DSLLowSpeed whatever SCBRT holds.
      get
      {
        if (this.Address == "localhost" && this.BandwidthEnum == ServerConnectionBandwidth.Default)
        {
          this._Scbt = ServerConnectionBandwidthType.LAN;
        }
        else if (this.BandwidthEnum == ServerConnectionBandwidth.Default)
        {
          this._Scbt = ServerConnectionBandwidthType.WAN;
        }
        else
        {
          this._Scbt = ServerConnectionBandwidthType.WANRouter;
        }
        // As a result, reading SCBT on a LAN or WAN connection also writes Default bandwidth back
        // to the handle.
        if (this._Scbt != ServerConnectionBandwidthType.WANRouter)
          this.CalcBandwidthEnum();
        return _Scbt;
      }

      set
      {
        // Switching to LAN saves the current address and replaces it with "localhost". Any other
        // type restores the saved address when the address is "localhost". The saved address is "" until the first switch to LAN.
        _Scbt = value;
        if (value == ServerConnectionBandwidthType.LAN)
        {
          _LastValidAddress = this.Address;
          this.Address = "localhost";
        }
        else if (this.Address == "localhost")
        {
          this.Address = _LastValidAddress;
        }
        // Runs after the address change, so for WANRouter the current SCBRT is applied at once.
        CalcBandwidthEnum();
        OnPropertyChanged("SCBT");
      }
    } // SCBT

    /// <summary>
    /// Setting this only changes the stored bandwidth when the last computed or set type is
    /// WANRouter.
    /// </summary>
    public ServerConnectionBandwidthRouterType SCBRT
    {
      get
      {
        return _Scbrt;
      }
      set
      {
        _Scbrt = value;
        CalcBandwidthEnum();
        OnPropertyChanged("SCBRT");
      }
    }



    /// <summary>
    /// Does nothing without a handle. _Silent is only updated once no subscriber has vetoed.
    /// </summary>
    public void Connect(bool silent = false)
    {
      if (_Connection == null)
        return;
      // Handlers can veto the connect, as they can the disconnect.
      if (OnBeforeConnectionConnect != null)
      {
        // The answer starts as true, so a subscriber must set it to false to cancel. All
        // subscribers share one object, so a later handler can overwrite an earlier one's answer.
        ConnectionObjectInfo coi = new ConnectionObjectInfo(true) { co = this };
        OnBeforeConnectionConnect(coi);
        if (!coi.retVal) return;
      }
      _Silent = silent;
      _Connection.Connect();
    } //Connect

    /// <summary>
    /// -1 means the handle could not supply a value; Type uses the same convention.
    /// </summary>
    public int MediumType
    {
      get
      {
        int mT;
        return _Connection.Get_MediumType(out mT) ? mT : -1;
      }

      set
      {
        bool giveModifyAccess = true;
        _Connection.Set_MediumType(ref value, ref giveModifyAccess);
      }
    }

    public int Type
    {
      get
      {
        int t;
        return _Connection.Get_Type(out t) ? t : -1;
      }

      set
      {
        bool giveModifyAccess = true;
        _Connection.Set_Type(ref value, ref giveModifyAccess);
      }
    }

    public ConnectionType ConnectionType
    {
      get
      {
        ConnectionType cT;
        // The handle's success result is ignored, so the out value is returned as the handle left
        // it.
        _Connection.Get_ConnectionType(out cT);
        return cT;
      }

      set
      {
        ConnectionType tmp = value;
        _Connection.Set_ConnectionType(ref tmp);
      }
    }

    /// <summary>
    /// Derived from ConnectionType on each read; IsGBFConnection works the same way.
    /// </summary>
    public bool IsServerConnection
    {
      get
      {
        ConnectionType cT;
        _Connection.Get_ConnectionType(out cT);
        return cT == ConnectionType.ctServerConnection;
      }
      set
      {
      }
    }

    public bool IsGBFConnection
    {
      get
      {
        ConnectionType cT;
        _Connection.Get_ConnectionType(out cT);
        return cT == ConnectionType.ctGBFConnection;
      }
      set
      {
      }
    }

    /// <summary>
    /// Empty when the handle cannot supply a value, and CompareTo sorts on this text.
    /// </summary>
    public string Alias
    {
      get
      {
        string a;
        return _Connection.Get_Alias(out a) ? a : "";
      }

      set
      {
        bool giveModifyAccess = true;
        _Connection.Set_Alias(value, ref giveModifyAccess);
      }
    }

    public string Address
    {
      get
      {
        string a;
        return _Connection.Get_Address(out a) ? a : "";
      }

      set
      {
        bool giveModifyAccess = true;
        _Connection.Set_Address(value, ref giveModifyAccess);
      }
    }

    public string Description
    {
      get
      {
        string d;
        return _Connection.Get_Descr(out d) ? d : "";
      }

      set
      {
        bool giveModifyAccess = true;
        _Connection.Set_Descr(value, ref giveModifyAccess);
      }
    }

    public string Group
    {
      get
      {
        string g;
        return _Connection.Get_Group(out g) ? g : "";
      }

      set
      {
        bool giveModifyAccess = true;
        _Connection.Set_Group(value, ref giveModifyAccess);
      }
    }

    /// <summary>
    /// Because Group falls back to "", an unavailable group also counts as no group.
    /// </summary>
    public bool HasGroup
    {
      get
      {
        return Group != string.Empty;
      }
    }

    public string User1
    {
      get
      {
        string u1;
        return _Connection.Get_User1(out u1) ? u1 : "";
      }

      set
      {
        bool giveModifyAccess = true;
        _Connection.Set_User1(value, ref giveModifyAccess);
      }
    }

    /// <summary>
    /// The getter never returns the password. A null write is ignored, and "" only marks the
    /// password invalid. Otherwise marking it valid first writes an empty password with modify
    /// access, then the real value overwrites it.
    /// </summary>
    public string PW1
    {
      get
      {
        return null;
      }

      set
      {
        if (value == null)
          return;
        if (value == "")
        {
          PW1Valid = false;
        }
        else
        {
          PW1Valid = true;
          bool giveModifyAccess = true;
          _Connection.Set_PlainTextPW1(value, ref giveModifyAccess);
        }
      }
    }

    /// <summary>
    /// Null and empty values are both ignored, so this can only set a value, never clear one.
    /// </summary>
    public string AlternativePW1
    {
      get
      {
        return null;
      }

      set
      {
        if (value == null)
          return;

        if (value != "")
          _Connection.Set_PlainTextAlternativePW1(value);
      }
    }

    /// <summary>
    /// The getter reports only whether the handle returned a password, not its content. The setter
    /// always writes an empty password, passing the flag as modify access, then notifies.
    /// </summary>
    public bool PW1Valid
    {
      get
      {
        string pW1;
        bool retVal = _Connection.Get_PW1(out pW1);
        return retVal;
      }

      set
      {
        bool giveModifyAccess = value;
        _Connection.Set_PlainTextPW1("", ref giveModifyAccess);
        OnPropertyChanged("PW1Valid");
      }
    }

    public string User2
    {
      get
      {
        string u2;
        return _Connection.Get_User2(out u2) ? u2 : "";
      }

      set
      {
        bool giveModifyAccess = true;
        _Connection.Set_User2(value, ref giveModifyAccess);
      }
    }

    public string FileName
    {
      get
      {
        string f;
        return _Connection.Get_FileName(out f) ? f : "";
      }

      set
      {
        bool giveModifyAccess = true;
        _Connection.Set_FileName(value, ref giveModifyAccess);
      }
    }

    /// <summary>
    /// Unlike PW1, an empty string is passed on to the handle.
    /// </summary>
    public string PW2
    {
      get
      {
        return null;
      }

      set
      {
        if (value == null)
          return;

        bool giveModifyAccess = true;
        _Connection.Set_PlainTextPW2(value, ref giveModifyAccess);
      }
    }

    public Guid Key
    {
      get
      {
        Guid key;
        _Connection.Get_Key(out key);
        return key;
      }

      set
      {
      }
    }

    /// <summary>
    /// Called by the handle, possibly off the UI thread. It runs the update synchronously on the
    /// dispatcher captured at construction and skips it once that dispatcher is shutting down. A
    /// TaskCanceledException is swallowed both inside and around the invoke.
    /// </summary>
    public void ConnectionStatusChanged()
    {
      try
      {

        if (!DispatcherObject.HasShutdownStarted)
        {
          DispatcherObject.Invoke(new Action(() =>
          {
            try
            {
              if (_Connection == null)
                return;

              int connectionStatusPercentage;
              _Connection.Get_ConnectionStatusPercentage(out connectionStatusPercentage);
              ConnectionStatus = connectionStatusPercentage;

              OnPropertyChanged("ConnectionStatus");
              // The percentage decides all flags. 0 means connectable, 100 means connected and
              // disconnectable, anything else is in progress. Example: 40 gives Connectable false,
              // NotConnectable true, Disconnectable false, Connected false, ConnectionInProgress
              // true.
              Connectable = connectionStatusPercentage == 0;
              NotConnectable = !Connectable;
              Disconnectable = connectionStatusPercentage == 100;
              Connected = connectionStatusPercentage == 100;
              ConnectionInProgress = connectionStatusPercentage != 0 && connectionStatusPercentage != 100;

              // Checked on each callback that reports 100, not only when Connected first turns
              // true.
              if (Connected)
              {
                byte opMode;
                _Connection.Get_OperationMode(out opMode);
                // The handle reports the mode as a raw byte, converted to TOpMode here.
                TOpMode om = (TOpMode)Enum.ToObject(typeof(TOpMode), opMode);
                if (om == TOpMode.somFree)
                {
                  MessageBoxControl messageControl = new MessageBoxControl()
                  {
                    DialogMessage = ElleviaStringTable.GetResourceString("str_System_WarningNotForCommercialUse")
                  };
                  DialogWindowBase messageWindow = new DialogWindowBase(DialogInfoType.ditNone, DialogButtonStyle.dbsOk)
                  {
                    DialogHeader = ElleviaStringTable.GetResourceString("str_Gerneral_Confirmation"),
                    DialogContent = messageControl,
                    DefaultButton = ButtonCodeTable.dbcOk,
                    DataContext = this
                  };

                  messageWindow.Activate();
                  // ShowDialog blocks this callback until the notice is closed.
                  Application.Current.Dispatcher.Invoke(() => messageWindow.ShowDialog());
                }
              }
            }
            catch (TaskCanceledException)
            {
            }
          }));
        }
      }
      catch (TaskCanceledException)
      {
      }
    }



    /// <summary>
    /// Holds the last percentage; it raises change notification only from ConnectionStatusChanged.
    /// </summary>
    public int ConnectionStatus { get; set; } = 0;

    private bool _ConnectionPingable = true;
    public bool ConnectionPingable
    {
      get { return _ConnectionPingable; }
      set
      {
        _ConnectionPingable = value;
        OnPropertyChanged("ConnectionPingable");
      }
    }
    public bool ConnectionPingInProgress
    {
      get { return _ConnectionPingInProgress; }
      set
      {
        _ConnectionPingInProgress = value;
        OnPropertyChanged("ConnectionPingInProgress");
      }
    }
    public int ConnectionPingProgress
    {
      get { return _ConnectionPingProgress; }
      set
      {
        _ConnectionPingProgress = value;
        OnPropertyChanged("ConnectionPingProgress");
      }
    }
    /// <summary>
    /// Reading has side effects: it sets the three ping properties, each raising PropertyChanged.
    /// While a ping runs, progress shows a fixed 75 and pinging is disabled. Without a handle it
    /// returns psUnspec and changes nothing.
    /// </summary>
    public PingStatus ConnectionPingStatus
    {
      get
      {
        PingStatus pS = PingStatus.psUnspec;
        if (_Connection == null) return pS;

        _Connection.Get_PingStatus(out pS);

        if (pS == PingStatus.psPingInProcess)
        {
          ConnectionPingProgress = 75;
          ConnectionPingInProgress = true;
          ConnectionPingable = false;
        }
        else
        {
          ConnectionPingProgress = 0;
          ConnectionPingInProgress = false;
          ConnectionPingable = true;
        }
        return pS;
      }

      set
      {
        if (_Connection == null) return;
        _Connection.Set_PingStatus(ref value);
      }
    }

    /// <summary>
    /// Both this and Connectable start true until the first status callback sets them apart.
    /// </summary>
    private bool _NotConnectable = true;
    public bool NotConnectable
    {
      get { return _NotConnectable; }
      set
      {
        _NotConnectable = value;
        OnPropertyChanged("NotConnectable");
        // IsEditable is computed from other properties, so each setter it depends on raises its
        // notification too.
        OnPropertyChanged("IsEditable");
      }
    }

    private bool _Connectable = true;
    public bool Connectable
    {
      get { return _Connectable; }
      set
      {
        _Connectable = value;
        OnPropertyChanged("Connectable");
        OnPropertyChanged("IsEditable");
      }
    }

    public bool Disconnectable
    {
      get { return _Disconnectable; }
      set
      {
        _Disconnectable = value;
        OnPropertyChanged("Disconnectable");
        OnPropertyChanged("IsEditable");
      }
    }
    public bool ConnectionInProgress
    {
      get { return _ConnectionInProgress; }
      set
      {
        _ConnectionInProgress = value;
        OnPropertyChanged("ConnectionInProgress");
      }
    }

    public bool ReadOnly
    {
      get { return _ReadOnly; }
      set
      {
        _ReadOnly = value;
        OnPropertyChanged("ReadOnly");
        OnPropertyChanged("IsEditable");
      }
    }

    private bool _IsEditable = true;
    /// <summary>
    /// Computed on each read. Example: a connected object has Connectable false, so it reads false
    /// even when not ReadOnly. The backing field only caches the last result.
    /// </summary>
    public bool IsEditable
    {
      get
      {
        _IsEditable = !ReadOnly && Connectable;
        return _IsEditable;
      }
      set
      {
      }
    }
    public bool AliasInputError
    {
      get { return _AliasInputError; }
      set
      {
        _AliasInputError = value;
        OnPropertyChanged("AliasInputError");
      }
    }
    public bool AddressInputError
    {
      get { return _AddressInputError; }
      set
      {
        _AddressInputError = value;
        OnPropertyChanged("AddressInputError");
      }
    }

    #region DeviceObjectInfoLib-Events

    public delegate void ConnectionStatusChangedHandler(ConnectionObject connection);
    public event ConnectionStatusChangedHandler OnConnectionStatusChanged;

    #endregion DeviceObjectInfoLib-Events


    /// <summary>
    /// Setting the same value does nothing. Becoming true also records an OK result, and each real
    /// change raises OnConnectionStatusChanged.
    /// </summary>
    public bool Connected
    {
      get
      {
        return _Connected;
      }
      set
      {
        if (_Connected == value) return;

        _Connected = value;
        OnPropertyChanged("Connected");
        if (_Connected)
        {
          LastConnectResult = "OK";
          LastConnectResultEn = TConnectResult.connectOk;
        }
        OnConnectionStatusChanged?.Invoke(this);
      }
    }

    public delegate void BeforeConnectionConnectHandler(ConnectionObjectInfo coi);
    public event BeforeConnectionConnectHandler OnBeforeConnectionConnect;
    public delegate void BeforeConnectionCloseHandler(ConnectionObjectInfo coi);
    public event BeforeConnectionCloseHandler OnBeforeConnectionClose;

    /// <summary>
    /// Used by LoginFailed so that only one failure is handled at a time; other calls are dropped,
    /// not queued.
    /// </summary>
    private readonly object _SecondUserRequiredLock = new object();

    /// <summary>
    /// Subscribers can veto the close through the shared object. Without a handle nothing happens.
    /// </summary>
    public void Disconnect()
    {
      bool retVal = true;
      if (OnBeforeConnectionClose != null)
      {
        ConnectionObjectInfo coi = new ConnectionObjectInfo(true) { co = this };
        OnBeforeConnectionClose(coi);
        retVal = coi.retVal;
      }
      if (retVal) _Connection?.Disconnect();
    }

    #endregion DeviceObjectInfoLib-Events

    /// <summary>
    /// Registers both callbacks so the handle drives status and login handling. It captures the
    /// current thread's dispatcher, so construct on the thread that should receive the callbacks.
    /// </summary>
    public ConnectionObject(IConnection connection)
    {
      this._Connection = connection;
      this._Connection.SetConnectionUpdatedCallback(this);
      this._Connection.SetLoginFailedCallback(this);
      DispatcherObject = Dispatcher.CurrentDispatcher;
      this.PasswordChangedCommand = new ActionCommand(this.PasswordChanged);
      OnPropertyChanged("ConnectionStatus");
    }

    /// <summary>
    /// Creates a new handle from the source's handle as template. It copies the source's
    /// status-changed and before-close subscribers but not its before-connect subscribers.
    /// </summary>
    public ConnectionObject(ConnectionObject connectionObject)
    {
      CONNECTIONHANDLERDLL.CreateConnectionObjectFromTemplate(ref connectionObject._Connection, out this._Connection);
      this._Connection.SetConnectionUpdatedCallback(this);
      this._Connection.SetLoginFailedCallback(this);
      DispatcherObject = Dispatcher.CurrentDispatcher;
      this.PasswordChangedCommand = new ActionCommand(this.PasswordChanged);
      // Copies the delegate lists as they are now; later subscriptions on the source do not carry
      // over.
      OnConnectionStatusChanged += connectionObject.OnConnectionStatusChanged;
      OnBeforeConnectionClose += connectionObject.OnBeforeConnectionClose;
    }

    /// <summary>
    /// Creates a fresh handle rather than wrapping one from the caller.
    /// </summary>
    public ConnectionObject()
    {
      CONNECTIONHANDLERDLL.CreateConnectionObject(out this._Connection);
      this._Connection.SetConnectionUpdatedCallback(this);
      this._Connection.SetLoginFailedCallback(this);
      this.PasswordChangedCommand = new ActionCommand(this.PasswordChanged);
      DispatcherObject = Dispatcher.CurrentDispatcher;
    }

    /// <summary>
    /// Destroys the handle but keeps the reference, so ConnectionObjectValid still reports true
    /// afterwards.
    /// </summary>
    public void DestroyConnectionObject()
    {
      _Connection.Destroy();
    }

    public bool ConnectionObjectValid()
    {
      return _Connection != null;
    }

    /// <summary>
    /// Copies through the public properties, so their rules apply. PW1 reads as null and is
    /// ignored, so no password is copied. A null Bandwidth is skipped. Flags arrive as true only
    /// when accessible on the source. Handlers are added each call, so copying twice subscribes
    /// them twice.
    /// </summary>
    public void CopyFrom(ConnectionObject connectionObject)
    {
      this.Alias = connectionObject.Alias;
      this.Address = connectionObject.Address;
      this.Description = connectionObject.Description;
      this.User1 = connectionObject.User1;
      this.PW1 = connectionObject.PW1;
      this.Bandwidth = connectionObject.Bandwidth;
      this.MediumType = connectionObject.MediumType;
      this.Type = connectionObject.Type;
      this.Auto = connectionObject.Auto;
      this.Hide = connectionObject.Hide;
      this.NoSavePW = connectionObject.NoSavePW;
      this.NoUserChange = connectionObject.NoUserChange;
      this.Reconnect = connectionObject.Reconnect;
      this.SavePW = connectionObject.SavePW;
      OnConnectionStatusChanged += connectionObject.OnConnectionStatusChanged;
      OnBeforeConnectionConnect += connectionObject.OnBeforeConnectionConnect;
      OnBeforeConnectionClose += connectionObject.OnBeforeConnectionClose;
    }

    /// <summary>
    /// Lets the handle raise PropertyChanged for any name it reports.
    /// </summary>
    public void PropertyChangedCallback(string propertyName)
    {
      OnPropertyChanged(propertyName);
    }

    public void OnBevoreRemove()
    {
      Removed = true;
    }

    /// <summary>
    /// Dispatcher captured at construction; every callback marshals onto it.
    /// </summary>
    public Dispatcher DispatcherObject { get; protected set; }

    /// <summary>
    /// Stays connectNotConnected until a login failure or a successful connect records a result.
    /// </summary>
    private TConnectResult _LastConnectResultEn = TConnectResult.connectNotConnected;
    public TConnectResult LastConnectResultEn
    {
      get { return _LastConnectResultEn; }
      set
      {
        _LastConnectResultEn = value;
        OnPropertyChanged("LastConnectResultEn");

      }
    }

    private string _LastConnectResult = "";
    public string LastConnectResult
    {
      get { return _LastConnectResult; }
      set
      {
        _LastConnectResult = value;
        OnPropertyChanged("LastConnectResult");
      }
    }

    /// <summary>
    /// In touch mode a login request disconnects instead of prompting, and the flag is then
    /// cleared.
    /// </summary>
    public bool IsTouchMode { get; set; }
    /// <summary>
    /// Records the result and shows a login, second-user or error dialog depending on the code;
    /// cancelling or an error disconnects. Skipped entirely when the last Connect was silent.
    /// </summary>
    public void LoginFailed(int connectResult, bool bSecondUserRequired)
    {
      //Mutes this Method for Login Requests for DevicesObjects on the Device Browser
      if (_Silent) return;
      // TryEnter does not wait, so a concurrent failure is dropped. Monitor is reentrant, so a
      // nested call on the same thread still enters.
      if (!Monitor.TryEnter(_SecondUserRequiredLock))
        return;

      DispatcherObject.Invoke(new Action(() =>
     {
       LastConnectResult = GetConnectResultStr((TConnectResult)connectResult);
       LastConnectResultEn = (TConnectResult)connectResult;
       NotConnectable = false;

       DialogWindowBase DialogWindow;
       switch ((TConnectResult)connectResult)
       {
         case TConnectResult.connectLoginRequired:
         case TConnectResult.connectRemoteUnknownUser:
           if (IsTouchMode)
           {
             Disconnect();
             IsTouchMode = false;
           }
           else
           {
             LoginUserControl luc = new LoginUserControl()
             {
               InitialExpanderState = bSecondUserRequired,
               Username = User1
             };

             // Both commands read the same password box; the first stores it as the alternative
             // password, the second as PW1.
             luc.Password1ManipulationFinishedCommand = new ActionCommand(() => this.AlternativePW1 = luc.advancedPasswordBox.Password);
             luc.Password2ManipulationFinishedCommand = new ActionCommand(() => this.PW1 = luc.advancedPasswordBox.Password);
             luc.SetDefaultPasswordMaskLenghtUser2(0);

             DialogWindow = new DialogWindowBase(DialogInfoType.ditNone, DialogButtonStyle.dbsOkCancel)
             {
               DialogContent = luc,
               DataContext = this,
               ShowInTaskbar = false,
               DefaultButton = ButtonCodeTable.dbcOk,
               DialogHeader = StringTables.GetString("str_Coh_LoginDialogHeaderText"),
               WindowStartupLocation = WindowStartupLocation.CenterScreen
             };

             DialogWindow.Activate();
             Application.Current.Dispatcher.Invoke(() => DialogWindow.ShowDialog());

             // The reconnect starts before the password is stored, and the handle is saved only
             // when the user chose to save the password.
             if (DialogWindow.DialogResult == true)
             {
               User1 = luc.Username;
               SavePW = luc.SavePassword;
               NoSavePW = luc.NoSavePassword;
               _Connection.Connect();
               if (SavePW)
               {
                 PW1 = luc.advancedPasswordBox.Password;
                 _Connection.Save();
               }
             }
             else Disconnect();
           }
           break;
         // On OK the handle reconnects as it is; cancel disconnects.
         case TConnectResult.connectRemoteSecondUserRequired:
           DialogWindow = new DialogWindowBase(DialogInfoType.ditNone, DialogButtonStyle.dbsOkCancel)
           {
             DialogContent = new SecondUserLoginControl(),
             DialogHeader = StringTables.GetString("str_Coh_SecondUserRequired"),
             DataContext = this
           };
           Application.Current.Dispatcher.Invoke(() => DialogWindow.ShowDialog());
           if (DialogWindow.DialogResult == true)
             _Connection.Connect();
           else
             Disconnect();
           break;
         // Any other code shows the localized message as an error, then disconnects.
         default:
           DialogWindow = new DialogWindowBase(DialogInfoType.ditError, DialogButtonStyle.dbsOk)
           {
             DialogHeader = StringTables.GetString("str_Coh_fcFailedHeaderText"),
             DialogContent = new MessageBoxControl() { DialogMessage = LastConnectResult },
             DataContext = this
           };
           Application.Current.Dispatcher.Invoke(() => DialogWindow.ShowDialog());
           Disconnect();
           break;
       }
     }));
      // Only reached after a successful TryEnter, since the earlier returns skip it.
      Monitor.Exit(this._SecondUserRequiredLock);
    }
    public ActionCommand PasswordChangedCommand { get; set; }

    /// <summary>
    /// Expects the command parameter to be a PasswordBox; any other object makes the cast throw.
    /// </summary>
    public void PasswordChanged(object obj)
    {
      PW1 = ((PasswordBox)obj).Password;
    }

    #endregion Methodes
  } // ConnectionObject
} // namespace
