/*
 * Holds the per-connection view-model state of the setup UI: alias, host, access level, server
 * mode, user rights and display flags, each raising change notifications on set. The constructor
 * and UpdateConnection both read a server handle from the connection, wrap it, query server info
 * and user rights, and derive ServerOperationMode and ConnectionType from the result. A non-server
 * connection is treated as normal mode with dctGbfAccess. While ServerOperationMode is anything
 * other than somNormalMode, the ConnectionType and SetupChanged getters override their stored
 * values. Registry wrappers are assigned only through the Set*Wrapper methods or cleared on
 * disconnect, and Dispose(true) releases all four wrappers.
 */
using System;
using Ellevia.Components.WPF;
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.Ellevia.Exceptions;
using ConnectionHandler;
using System.Windows.Threading;
using Ellevia.GSharedUtilitiesNET;
using System.Xml.Serialization;

namespace Ellevia.SetupVM
{
    public class GCoreObjects : NotifyPropertyChangedBaseUndoRedo, IDisposable
    {
        /// <summary>
        /// Alias and Hostname fall back to null and an empty string when connection is null. The
        /// access state is derived only when the connection is both present and reported as
        /// connected. Unlike UpdateConnection, this constructor does not read OperationMode.
        /// </summary>
        public GCoreObjects(ConnectionObject connection)
            : base(null)
        {
            Alias = connection != null ? connection.Alias : null;
            Hostname = string.Empty;

            if (connection != null)
            {
                Hostname = connection.Address;

                if (connection.Connection != null && connection.Connected)
                {
                     // This runs first because GetServerInfo below needs _serverWrapper. If the
                     // handle was zero the wrapper stays null, and ServerOperationMode and
                     // ConnectionType keep their field defaults.
                     CreateServerWrapper(connection.Connection);

                     if (connection.IsServerConnection)
                     {
                         if (_serverWrapper != null)
                         {
                             ElleviaServerInfo serverInfo = _serverWrapper.GetServerInfo();
                             if (serverInfo != null)
                             {
                                 // The server's raw mode value is cast directly to ServerOpMode.
                                 // Any mode other than somNormalMode makes the ConnectionType
                                 // getter return dctFailoverAccess, whatever value is stored next.
                                 ServerOperationMode = (ServerOpMode)serverInfo.ServerOperationMode;

                                 if (serverInfo.RestrictedMode)
                                 {
                                     ConnectionType = DBIConnectionType.dctRestrictedAccess;
                                 }
                                 else
                                 {
                                     ConnectionType = DBIConnectionType.dctFullAccess;
                                 }
                             }
                         }
                     }
                     else
                     {
                         ServerOperationMode = ServerOpMode.somNormalMode;
                         ConnectionType = DBIConnectionType.dctGbfAccess;
                     }
                }
            }

            // This is set on every path, including a null or disconnected connection, so the
            // default form is shown whatever the connection state.
            DisplayedForm = ConfigControlType.cctDefault;
        }
        /// <summary>
        /// The finalizer calls Dispose(false), which releases nothing, so the wrappers are released
        /// only by an explicit Dispose call.
        /// </summary>
        ~GCoreObjects()
        {
            Dispose(false);
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Each wrapper is disposed and then nulled, so a second Dispose call finds nothing to
        /// release and the getters return null afterwards.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                if (_serverWrapper != null)
                {
                    _serverWrapper.Dispose();
                    _serverWrapper = null;
                }

                if (_setupRegistryWrapper != null)
                {
                    _setupRegistryWrapper.Dispose();
                    _setupRegistryWrapper = null;
                }

                if (_hardwareRegistryWrapper != null)
                {
                    _hardwareRegistryWrapper.Dispose();
                    _hardwareRegistryWrapper = null;
                }

                if (_streamRegistryWrapper != null)
                {
                    _streamRegistryWrapper.Dispose();
                    _streamRegistryWrapper = null;
                }
            }
        }

        #endregion

        #region Public Properties

        public string Alias
        {
            get
            {
                return _alias;
            }

            set
            {
                _alias = value;
                ExecuteNotifyChanged(GetPropertyName(() => Alias));
            }
        }

        public string Hostname
        {
            get
            {
                return _hostname;
            }

            set
            {
                _hostname = value;
                ExecuteNotifyChanged(GetPropertyName(() => Hostname));
            }
        }

        /// <summary>
        /// This is computed from the ConnectionType getter, so it follows that getter's failover
        /// override. The setter ignores the assigned value and only raises the change notification.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                return (ConnectionType != DBIConnectionType.dctNoConnection);
            }

            set
            {
                ExecuteNotifyChanged(GetPropertyName(() => IsConnected));
            }
        }

        public ConfigControlType DisplayedForm
        {
            get
            {
                return _displayedForm;
            }

            set
            {
                _displayedForm = value;
                ExecuteNotifyChanged(GetPropertyName(() => DisplayedForm));
            }
        }

        /// <summary>
        /// While the mode is not normal, the stored flag is kept hidden and reappears once
        /// ServerOperationMode returns to somNormalMode.
        /// </summary>
        public bool SetupChanged
        {
            get
            {
                if (ServerOperationMode != ServerOpMode.somNormalMode)
                {
                    return false;                                                 // As long as FailOver- or FailSafe Mode are active we cannot change anything
                }
                else
                {
                    return _setupChanged;
                }
            }

            set
            {
                _setupChanged = value;
                ExecuteNotifyChanged(GetPropertyName(() => SetupChanged));
            }
        }

        /// <summary>
        /// Outside somNormalMode the stored value is kept but reported as dctFailoverAccess. The
        /// setter also raises IsConnected because that property is computed from this one.
        /// </summary>
        public DBIConnectionType ConnectionType
        {
            get
            {
                if (ServerOperationMode != ServerOpMode.somNormalMode)
                {
                    return DBIConnectionType.dctFailoverAccess;
                }
                else
                {
                    return _connectionType;
                }
            }

            set
            {
                _connectionType = value;
                ExecuteNotifyChanged(GetPropertyName(() => ConnectionType));
                ExecuteNotifyChanged(GetPropertyName(() => IsConnected));
            }
        }

        /// <summary>
        /// Also raises notifications for IsConnected and IsVCAOnlyConnection, so bindings on those
        /// names re-read after the rights change. The second name is passed as a literal string
        /// rather than through GetPropertyName.
        /// </summary>
        public ElleviaUserRights UserRights
        {
            get
            {
                return _userRights;
            }

            set
            {
                _userRights = value;
                ExecuteNotifyChanged(GetPropertyName(() => UserRights));
                ExecuteNotifyChanged(GetPropertyName(() => IsConnected));
                ExecuteNotifyChanged("IsVCAOnlyConnection");
            }
        }

        public SAM.TSAMOperationMode OperationMode
        {
            get
            {
                return _operationMode;
            }

            set
            {
                _operationMode = value;
                ExecuteNotifyChanged(GetPropertyName(() => OperationMode));
            }
        }

        public byte FreeMode
        {
            get
            {
                return _freeMode;
            }

            set
            {
                _freeMode = value;
                ExecuteNotifyChanged(GetPropertyName(() => FreeMode));
            }
        }

        /// <summary>
        /// Setting this raises no notification for ConnectionType, SetupChanged or IsConnected,
        /// even though their getters depend on it; those refresh only when their own notifications
        /// fire.
        /// </summary>
        public ServerOpMode ServerOperationMode
        {
            get
            {
                return _serverOperationMode;
            }

            set
            {
                _serverOperationMode = value;
                ExecuteNotifyChanged(GetPropertyName(() => ServerOperationMode));
            }
        }

        public bool IsVCACollapsed
        {
            get
            {
                return _isVCACollapsed;
            }

            set
            {
                _isVCACollapsed = value;
                ExecuteNotifyChanged(GetPropertyName(() => IsVCACollapsed));
            }
        }

        public bool IsCUAManaged
        {
            get
            {
                return _isCUAManaged;
            }

            set
            {
                _isCUAManaged = value;
                ExecuteNotifyChanged(GetPropertyName(() => IsCUAManaged));
            }
        }

        #endregion

        #region Registry Wrappers

        /// <summary>
        /// A zero server handle leaves _serverWrapper untouched. Rights are applied only when
        /// GetUserRights returns 0. A ElleviaDBIException is swallowed, so the connection is still set
        /// up with the rights unchanged.
        /// </summary>
        private void CreateServerWrapper(IConnection connection)
        {
            if (connection != null)
            {
                IntPtr hServer = IntPtr.Zero;
                connection.Get_ServerHandle(ref hServer);                           // Read Handle for Server Object
                if (hServer != IntPtr.Zero)
                {
                    // A new wrapper is created for every nonzero handle.
                    _serverWrapper = new ALVEZO.Ellevia.Wrapper.DBI.ElleviaServer(hServer, false);

                    try
                    {
                        ElleviaUserRights userRights;
                        if (_serverWrapper.GetUserRights("", out userRights) == 0)
                        {
                            UserRights = userRights;

                            // The mask test needs every bit of SVCS_RIGHT_VCA_ONLY set.
                            // IsVCACollapsed is set to true when the flag is present and is never
                            // reset to false here.
                            if ((_userRights & ElleviaUserRights.SVCS_RIGHT_VCA_ONLY) == ElleviaUserRights.SVCS_RIGHT_VCA_ONLY)
                            {
                                IsVCACollapsed = true;
                            }
                        }
                    }
                    catch (ElleviaDBIException) { }
                }
            }
        }

        /// <summary>
        /// Re-derives the access state from a connection that may have changed. A connected
        /// connection with a nonzero server handle goes through server info and rights, and a zero
        /// handle gives dctNoConnection and NotConnected. A missing or disconnected connection
        /// clears all four wrapper references and resets mode, access type, rights and operation
        /// mode.
        /// </summary>
        public void UpdateConnection(ConnectionObject connection)
        {
            if (connection != null && connection.Connection != null && connection.Connected)
            {
                // Starting at SVCS_RIGHT_NONE means any connected path that does not query rights
                // ends with no rights when UserRights is assigned below. Such paths are a zero
                // handle, a non-server connection and restricted access.
                ElleviaUserRights userRights = ElleviaUserRights.SVCS_RIGHT_NONE;

                IntPtr hServer = IntPtr.Zero;
                connection.Connection.Get_ServerHandle(ref hServer);
                if (hServer != IntPtr.Zero)
                {
                    _serverWrapper = new ALVEZO.Ellevia.Wrapper.DBI.ElleviaServer(hServer, false);
                    
                    if (connection.IsServerConnection)
                    {
                        if (_serverWrapper != null)
                        {
                            ElleviaServerInfo serverInfo = _serverWrapper.GetServerInfo();
                            // If GetServerInfo returns null, ServerOperationMode, ConnectionType
                            // and OperationMode keep their previous values, and the
                            // restricted-access check below reads the old ConnectionType.
                            if (serverInfo != null)
                            {
                                ServerOperationMode = (ServerOpMode)serverInfo.ServerOperationMode;

                                if (serverInfo.RestrictedMode)
                                {
                                    ConnectionType = DBIConnectionType.dctRestrictedAccess;
                                }
                                else
                                {
                                    ConnectionType = DBIConnectionType.dctFullAccess;
                                }
                                OperationMode = (SAM.TSAMOperationMode)serverInfo.SAMOperationMode;
                            }

                            // This reads the getter, so when the server is in a mode other than
                            // somNormalMode it sees dctFailoverAccess and asks for rights even
                            // though RestrictedMode was reported. For example, failover mode plus
                            // RestrictedMode stores dctRestrictedAccess but still queries rights.
                            if (ConnectionType != DBIConnectionType.dctRestrictedAccess)     // Only an administrator might get the user rights
                            {
                                _serverWrapper.GetUserRights("", out userRights);
                            }
                        }
                   }
                    else
                    {
                        ServerOperationMode = ServerOpMode.somNormalMode;
                        ConnectionType = DBIConnectionType.dctGbfAccess;
                    }
                }
                else
                {
                    ServerOperationMode = ServerOpMode.somNormalMode;
                    ConnectionType = DBIConnectionType.dctNoConnection;
                    OperationMode = SAM.TSAMOperationMode.NotConnected;
                }

                // This is assigned on every connected path, so rights from an earlier connection
                // are replaced, with SVCS_RIGHT_NONE when none were queried.
                UserRights = userRights;
                if ((_userRights & ElleviaUserRights.SVCS_RIGHT_VCA_ONLY) == ElleviaUserRights.SVCS_RIGHT_VCA_ONLY)
                {
                    IsVCACollapsed = true;
                }
            }
            else
            {
                 // Once the references are cleared, the getters return null until new handles are
                 // supplied through the Set*Wrapper methods, or until a reconnect sets the server
                 // wrapper.
                 _streamRegistryWrapper = null;
                 _hardwareRegistryWrapper = null;
                 _setupRegistryWrapper = null;
                 _serverWrapper = null;

                 ServerOperationMode = ServerOpMode.somNormalMode;
                 ConnectionType = DBIConnectionType.dctNoConnection;
                 UserRights = ElleviaUserRights.SVCS_RIGHT_NONE;
                 OperationMode = SAM.TSAMOperationMode.NotConnected;
            }
        }

        public ElleviaServer GetServerWrapper()
        {
            return _serverWrapper;
        }

        /// <summary>
        /// Each getter returns the current reference, which is null until it is set, or after
        /// Dispose or a disconnect.
        /// </summary>
        public ElleviaRegistry GetSetupRegistryWrapper()
        {
            return _setupRegistryWrapper;
        }

        public ElleviaRegistry GetHardwareRegistryWrapper()
        {
            return _hardwareRegistryWrapper;
        }

        public ElleviaRegistry GetStreamRegistryWrapper()
        {
            return _streamRegistryWrapper;
        }

        /// <summary>
        /// A zero handle clears the wrapper and a nonzero one replaces it with a new ElleviaServer.
        /// The three registry setters below follow the same rule.
        /// </summary>
        public void SetServerWrapper(IntPtr serverHandle)
        {
            if (serverHandle != IntPtr.Zero)
            {
                _serverWrapper = new ElleviaServer(serverHandle, false);
            }
            else
            { 
                _serverWrapper = null; 
            }
        }

        public void SetSetupRegistryWrapper(IntPtr registryHandle)
        {
            if (registryHandle != IntPtr.Zero)
            {
                _setupRegistryWrapper = new ElleviaRegistry(registryHandle, false);
            }
            else
            {
                _setupRegistryWrapper = null;
            }
        }

        public void SetHardwareRegistryWrapper(IntPtr registryHandle)
        {
            if (registryHandle != IntPtr.Zero)
            {
                _hardwareRegistryWrapper = new ElleviaRegistry(registryHandle, false);
            }
            else
            {
                _hardwareRegistryWrapper = null;
            }
        }

        public void SetStreamRegistryWrapper(IntPtr registryHandle)
        {
            if (registryHandle != IntPtr.Zero)
            {
                _streamRegistryWrapper = new ElleviaRegistry(registryHandle, false);
            }
            else
            {
                _streamRegistryWrapper = null;
            }
        }

        #endregion


        /// <summary>
        /// _userRights is also read directly, right after its setter has run, to test the VCA-only
        /// flag.
        /// </summary>
        string _alias;
        string _hostname;
        ElleviaServer _serverWrapper;
        ElleviaRegistry _setupRegistryWrapper;
        ElleviaRegistry _hardwareRegistryWrapper;
        ElleviaRegistry _streamRegistryWrapper;
        ConfigControlType _displayedForm;
        bool _setupChanged;
        DBIConnectionType _connectionType;
        ServerOpMode _serverOperationMode;
        ElleviaUserRights _userRights;
        SAM.TSAMOperationMode _operationMode;
        byte _freeMode;
        bool _isVCACollapsed;
        bool _isCUAManaged;
    }
}
