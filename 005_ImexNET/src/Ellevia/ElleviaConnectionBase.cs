/*
 * Manages one connection to a recording server through the wrapper's server object and a PLC
 * notification channel that is created once the connect succeeds. ConnectToServer runs
 * synchronously: it builds connect parameters, connects, creates the PLC and subscribes it,
 * optionally reads active media channels and configured events from the server registry, then sets
 * the status and raises OnConnectionStatusChanged. ConnectToServerAsync runs the same method
 * through a delegate's BeginInvoke, and its static callback clears the delegate when the call
 * ends. PLC notifications arrive in GscPLC_PLCCallback, which dispatches actions, passes event
 * data to a virtual hook, or disconnects on a task when the connection is lost.
 * DisconnectFromServer tears down the PLC and server and reports the new status; Dispose and a
 * client type change both go through it.
 */
namespace Ellevia {
    using System;
    using System.Diagnostics;
    using ALVEZO.Ellevia;
    using ALVEZO.Ellevia.Actions;
    using ALVEZO.Ellevia.Wrapper.DBI;
    using Common;
    using ALVEZO.Ellevia.PLC;
    using System.Collections;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using ALVEZO.Ellevia.Actions.System;

    /// <summary>
    /// Base class for a Connection to a single Recording Server.
    /// </summary>
    public class ElleviaConnectionBase : IDisposable {
        /// <summary>
        /// Identity of the connection, set only in the constructor and exposed through ID.
        /// </summary>
        protected Guid bcon_GUID;
        protected string bcon_ServerName;
        protected string bcon_ServerAddress;
        protected string bcon_UserName;
        /// <summary>
        /// Stored password, used by ConnectToServer whenever it is given an empty password, and
        /// compared by Init.
        /// </summary>
        protected string bcon_PassWord;
        protected string bcon_Comment;

        /// <summary>
        /// Starts as cstUnknown; becomes cstConnect on a successful connect, cstDisconnect on a
        /// normal disconnect, and cstConnectError on a lost connection or on a failed connect while
        /// a status handler is attached.
        /// </summary>
        protected ConnectionStatus bcon_Status;

        /// <summary>
        /// Copied into the connect parameters on every connect, so a new value takes effect only
        /// after reconnecting.
        /// </summary>
        protected string bcon_ClientType;
        /// <summary>
        /// Created lazily by ConnectToServer and reused across attempts until DisconnectFromServer
        /// disconnects, disposes and nulls it.
        /// </summary>
        protected ALVEZO.Ellevia.Wrapper.DBI.ElleviaServer bcon_GscServer;
        protected ALVEZO.Ellevia.Wrapper.DBI.ElleviaPLCWrapper bcon_GscPLC;
        /// <summary>
        /// Created in CreatePLC; GscPLC_PLCCallback passes incoming actions to it only while it is
        /// non-null.
        /// </summary>
        protected ALVEZO.Ellevia.PLC.Dispatcher bcon_ActionDispatcher;

        /// <summary>
        /// Copied into e.DoCancel on each connect progress report; ConnectToServer resets it to
        /// false before calling Connect.
        /// </summary>
        protected bool bcon_CancelConnect;
        /// <summary>
        /// True from the start of ConnectToServer until it returns or its async call throws;
        /// ConnectToServerAsync refuses to start while it is set.
        /// </summary>
        protected bool bcon_IsConnecting;
        /// <summary>
        /// When true, a successful connect and a reported setup change both refill the media
        /// channel and event lists.
        /// </summary>
        protected bool bcon_QueryEventsAndChannels;
        /// <summary>
        /// Locked while FillMediaChannelsList clears and refills it, and cleared on every
        /// disconnect.
        /// </summary>
        protected List<MediaChannelDescriptor> bcon_MediaChannelList;
        protected List<ConfiguredEventDescriptor> bcon_ConfiguredEventList;
        /// <summary>
        /// Non-null while an async connect is pending; the completion callback clears it in a
        /// finally block, which allows the next async connect.
        /// </summary>
        private ConnectAsync ConnectAsyncFunction;

        /// <summary>
        /// Matches the signature of ConnectToServer so that method can be run through BeginInvoke.
        /// </summary>
        private delegate bool ConnectAsync(string Password);

        #region properties
        public bool IsConnecting
        {
            get { return bcon_IsConnecting; }
        }

        public List<MediaChannelDescriptor> MediaChannels
        {
            get { return bcon_MediaChannelList; }
        }

        public List<ConfiguredEventDescriptor> ConfiguredEvents
        {
            get { return bcon_ConfiguredEventList; }
        }
        #endregion

        /// <summary>
        /// Invoked with this connection and the new status after a successful connect, a failed
        /// connect and every disconnect, on whichever thread performed that step.
        /// </summary>
        public ConnectionStatusChanged OnConnectionStatusChanged;

        #region constructor/destructor
        /// <summary>
        /// Only stores the settings; no server object or PLC exists until ConnectToServer runs, and
        /// both lists start empty.
        /// </summary>
        public ElleviaConnectionBase( Guid initGUID, string initName, string initAddress
          , string initUser, string initPassWrd, string initComment)
        {
            bcon_GUID = initGUID;
            bcon_ServerName = initName;
            bcon_ServerAddress = initAddress;
            bcon_UserName = initUser;
            bcon_PassWord = initPassWrd;
            bcon_Comment = initComment;
            bcon_GscServer = null;
            bcon_GscPLC = null;
            bcon_CancelConnect = false;
            bcon_Status = ConnectionStatus.cstUnknown;
            bcon_IsConnecting = false;

            // Lists
            bcon_MediaChannelList = new List<MediaChannelDescriptor>();
            bcon_ConfiguredEventList = new List<ConfiguredEventDescriptor>();

            // Action Dispatcher
            bcon_ActionDispatcher = null;
        }

        /// <summary>
        /// Name and comment are always replaced. The result is true only when address, user or
        /// password differ from the stored values, which are then replaced; for example, the same
        /// address and user with a new password returns true. The current connection is not
        /// touched.
        /// </summary>
        public bool Init(string initName, string initAddress, string initUser
          , string initPassWrd, string initComment)
        {
            bcon_ServerName = initName;
            bcon_Comment = initComment;

            if ((bcon_ServerAddress != initAddress) || (bcon_UserName != initUser)
              || (bcon_PassWord != initPassWrd)) {
                bcon_ServerAddress = initAddress;
                bcon_UserName = initUser;
                bcon_PassWord = initPassWrd;
                return (true);
            }

            return (false);
        }

        /// <summary>
        /// IDisposable support.
        /// No unmanaged resources are handled here, so the finalizer is suppressed
        /// and the virtual dispose method is called with parameter true.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Always performs a regular disconnect, whatever the flag says, so handlers receive
        /// cstDisconnect.
        /// </summary>
        protected virtual void Dispose(bool disposing) 
        {
            DisconnectFromServer(false);
        }
        #endregion

        #region public properties
        public string Name
        {
            get { return (bcon_ServerName); }
        }

        public string Address
        {
            get { return (bcon_ServerAddress); }
        }

        public string User
        {
            get { return (bcon_UserName); }
        }

        public string Password
        {
            get { return (bcon_PassWord); }
        }

        public Guid ID
        {
            get { return (bcon_GUID); }
        }

        public ConnectionStatus Status
        {
            get { return (bcon_Status); }
        }

        /// <summary>
        /// Changing this does not refill the lists; it affects only the next connect or setup
        /// change.
        /// </summary>
        public bool QueryEventsAndChannels
        {
            get { return (bcon_QueryEventsAndChannels); }
            set { bcon_QueryEventsAndChannels = value; }
        }

        public string ClientType
        {
            get { return (bcon_ClientType); }
            // Goes through SetClientType, which disconnects when the value actually changes.
            set { SetClientType(value); }
        }
        #endregion

        /// <summary>
        /// Returns null when there is no server object, that is, before the first connect attempt
        /// and after a disconnect.
        /// </summary>
        public ElleviaDateTimeInfo GetDateTimeInfo()
        {
            if (bcon_GscServer != null)
                return (bcon_GscServer.GetDateTimeInfo());
            else
                return (null);
        }

        /// <summary>
        /// True means only that the background attempt was started; the outcome is reported through
        /// OnConnectionStatusChanged. Returns false while a connect is running or while an earlier
        /// async call has not yet reached its completion callback.
        /// </summary>
        public bool ConnectToServerAsync(string Password)
        {
            if (!bcon_IsConnecting && (ConnectAsyncFunction == null)) {
                ConnectAsyncFunction = new ElleviaConnectionBase.ConnectAsync(ConnectToServer);
                ConnectAsyncFunction.BeginInvoke(Password, AsyncConnectFinishedCallback, this);
                return (true);
            }
            else
                return (false);
        }

        /// <summary>
        /// The connection arrives as the async state passed to BeginInvoke. EndInvoke rethrows any
        /// exception from ConnectToServer; in that case IsConnecting is reset here, because
        /// ConnectToServer never reached its own reset. The boolean result is discarded.
        /// </summary>
        private static void AsyncConnectFinishedCallback(IAsyncResult result)
        {
            ElleviaConnectionBase lConnection = (ElleviaConnectionBase)result.AsyncState;
            if (lConnection != null) {
                try {
                    lConnection.ConnectAsyncFunction.EndInvoke(result);
                }
                catch (Exception ex) {
                    Trace.WriteLine(ex.ToString());
                    lConnection.bcon_IsConnecting = false;
                }
                finally {
                    lConnection.ConnectAsyncFunction = null;
                }
            }
        }

        /// <summary>
        /// Returns false without any change when the connection is already established. An empty
        /// argument falls back to the stored password; for example, ConnectToServer("") with "abc"
        /// stored connects with "abc". If the password, address or user is still empty, it returns
        /// false with no status change and no event.
        /// </summary>
        public bool ConnectToServer(string Password)
        {
            if (bcon_Status == ConnectionStatus.cstConnect)
                return (false);
            bcon_IsConnecting = true;

            if (Password.Length == 0)
                Password = bcon_PassWord;

            if ((Password.Length == 0) || (bcon_ServerAddress.Length == 0)
              || (bcon_UserName.Length == 0)) {
                bcon_IsConnecting = false;
                return (false);
            }

            if (bcon_GscServer == null) {
                bcon_GscServer = new ALVEZO.Ellevia.Wrapper.DBI.ElleviaServer(
                  bcon_ServerName);
            }

            string lPassword = Password;
            // The using block disposes the connect parameters only after Connect has finished with
            // them.
            using (ElleviaServerConnectParams lConnectParams =
              new ElleviaServerConnectParams(bcon_ServerAddress, bcon_UserName,
              lPassword)) {
                lConnectParams.ClientType = bcon_ClientType;
                bcon_GscServer.SetConnectParams(lConnectParams);
                // The progress handler lets a connect in progress be cancelled through
                // bcon_CancelConnect.
                bcon_GscServer.ConnectProgress +=
                  new ElleviaServerConnectProgressEventHandler(
                  Server_ConnectProgress);
                // Cleared so that a cancel request left over from an earlier attempt does not stop
                // this one.
                bcon_CancelConnect = false;

                ElleviaServerConnectResult lResult = bcon_GscServer.Connect();
                if (lResult == ElleviaServerConnectResult.Connected) {
                    System.Diagnostics.Trace.WriteLine("Connected to server " + bcon_ServerAddress);
                    // A PLC left over from an earlier connect is kept; CreatePLC would itself
                    // destroy an existing one first.
                    if (bcon_GscPLC == null) {
                        CreatePLC();
                    }

                    // Both fill methods share one registry: the first creates and reads it, the
                    // second receives it through ref, and it is disposed here.
                    if (bcon_QueryEventsAndChannels) {
                        ElleviaRegistry lGscRegistry = null;
                        FillMediaChannelsList(ref lGscRegistry);
                        FillConfiguredEventsList(ref lGscRegistry);
                        if (lGscRegistry != null) {
                            lGscRegistry.Dispose();
                        }
                    }
                    // The status is set only after the lists are filled, so handlers invoked here
                    // already see the new lists.
                    bcon_Status = ConnectionStatus.cstConnect;
                    if (OnConnectionStatusChanged != null) {
                        OnConnectionStatusChanged.Invoke(this, bcon_Status);
                    }
                    bcon_IsConnecting = false;
                    return (true);
                }
                else {
                    System.Diagnostics.Trace.WriteLine("connection failed to server " + bcon_ServerAddress);

                    System.Diagnostics.Trace.WriteLine(lResult.ToString());
                    // The status becomes cstConnectError only inside this check, so with no
                    // handler attached it keeps its previous value.
                    if (OnConnectionStatusChanged != null) {
                        bcon_Status = ConnectionStatus.cstConnectError;
                        OnConnectionStatusChanged.Invoke(this, bcon_Status);
                    }
                    bcon_IsConnecting = false;
                    return (false);
                }
            }
            
        }

        /// <summary>
        /// Safe to call without an existing connection. Clears both lists, removes the PLC, then
        /// disconnects and disposes the server object. It raises OnConnectionStatusChanged on every
        /// call, even when already disconnected.
        /// </summary>
        public void DisconnectFromServer(bool ConnectionGotLost)
        {
            bcon_ConfiguredEventList.Clear();
            bcon_MediaChannelList.Clear();
            // On a lost connection DestroyPLC skips unsubscribing and closing and only disposes
            // the PLC.
            DestroyPLC(ConnectionGotLost);

            if (bcon_GscServer != null) {
                Trace.WriteLine("Disconnect from server " + bcon_ServerAddress);
                bcon_GscServer.Disconnect(-1);
                bcon_GscServer.Dispose();
                bcon_GscServer = null;
            }
            bcon_Status = ConnectionStatus.cstDisconnect;
            if (ConnectionGotLost) {
                bcon_Status = ConnectionStatus.cstConnectError;
            }
            if (OnConnectionStatusChanged != null) {
                OnConnectionStatusChanged(this, bcon_Status);
            }
        }

        /// <summary>
        /// The base version removes every subscription on the PLC. CreatePLC calls it before
        /// SubscribeEvents, and derived classes can override it to subscribe to actions.
        /// </summary>
        protected virtual void SubscribeActions()
        {
            if (bcon_GscPLC == null)
                return;

            bcon_GscPLC.UnsubscribeAll();
        }

        /// <summary>
        /// Subscribing to all events makes the PLC deliver Event notifications, which reach
        /// OnNewEventData.
        /// </summary>
        protected virtual void SubscribeEvents()
        {
            if (bcon_GscPLC == null)
                return;

            bcon_GscPLC.SubscribeEventsAll();
        }

        protected virtual void Server_ConnectProgress(object sender,
          ElleviaServerConnectProgressEventArgs e)
        {
            e.DoCancel = bcon_CancelConnect;
        }

        /// <summary>
        /// Runs for each notification pushed by the PLC. An action is converted and passed to the
        /// dispatcher, and is dropped if conversion yields null or no dispatcher exists. A lost
        /// connection triggers a disconnect. Event data goes to OnNewEventData. Every branch that
        /// returns normally ends with the notification being disposed.
        /// </summary>
        private void GscPLC_PLCCallback(object sender, PLCCallbackEventArgs e)
        {
            if (e.PlcNotification.GetNotificationType() ==
                ElleviaPlcNotificationType.Action) {
                ElleviaAction lAction = ElleviaAction.Create(e.PlcNotification.
                  GetAction());
                if ((lAction != null) && (bcon_ActionDispatcher != null)) {
                    bcon_ActionDispatcher.Dispatch(lAction);
                }
            }
            else if (e.PlcNotification.GetNotificationType() ==
              ElleviaPlcNotificationType.ConnectionLost) {
                //Lock otherwise Mutex can not be released, because we are
                //not in the same thread!
                Task.Run(() => {
                    // Passing true makes the status cstConnectError and makes DestroyPLC skip the
                    // unsubscribe and close calls.
                    DisconnectFromServer(true);
                });
            }
            else if (e.PlcNotification.GetNotificationType() ==
              ElleviaPlcNotificationType.Event) {
                OnNewEventData(e.PlcNotification.GetEventData());
            }

            //it is wise to dispose the notification...
            e.PlcNotification.Dispose();
        }

        /// <summary>
        /// Order matters here: the old PLC is removed first, the callback handler is attached
        /// before OpenPushCallback so that pushed notifications have a receiver, and subscriptions
        /// are made last, on the opened channel. Does nothing if there is no server object or if
        /// the server returns no PLC.
        /// </summary>
        private void CreatePLC()
        {
            DestroyPLC();

            if (bcon_GscServer == null)
                return;

            bcon_GscPLC = bcon_GscServer.CreatePLC();
            if (bcon_GscPLC == null)
                return;

            bcon_GscPLC.PLCCallback += new PLCCallbackEventHandler(
              GscPLC_PLCCallback);
            bcon_GscPLC.OpenPushCallback();

            bcon_ActionDispatcher = new ALVEZO.Ellevia.PLC.Dispatcher();


            // Subscribe Actions & Events
            SubscribeActions();
            SubscribeEvents();
        }

        protected void DestroyPLC()
        {
           DestroyPLC(false);
        }

        /// <summary>
        /// With a lost connection only Dispose is called. Nulling the field lets ConnectToServer
        /// and CreatePLC create a fresh PLC later.
        /// </summary>
        protected virtual void DestroyPLC(bool ConnectionGotLost)
        {
            if (bcon_GscPLC != null) {
                if (!ConnectionGotLost) {
                    bcon_GscPLC.UnsubscribeAll();
                    bcon_GscPLC.CloseCallback();
                }
                bcon_GscPLC.Dispose();
                bcon_GscPLC = null;
            }
        }

        /// <summary>
        /// Refills both lists only when the change flag is present and set and list querying is
        /// enabled, using one shared registry in the same way as ConnectToServer.
        /// </summary>
        protected virtual void OnSetupChanged(object sender,
          SystemSettingsChanged e)
        {
            System.Diagnostics.Trace.WriteLine("Setup changed " + bcon_ServerAddress);
            if (e.SetupChangedExists())
            {
                if (e.SetupChanged && bcon_QueryEventsAndChannels)
                {
                    ElleviaRegistry lGscRegistry = null;
                    FillMediaChannelsList(ref lGscRegistry);
                    FillConfiguredEventsList(ref lGscRegistry);
                if (lGscRegistry != null) {
                        lGscRegistry.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Empty hook, called on the PLC callback thread with the data of each Event notification,
        /// before that notification is disposed.
        /// </summary>
        protected virtual void OnNewEventData(ElleviaPlcEventData EventData)
        {
        }

        /// <summary>
        /// Disconnects only on an actual change, because the client type is applied solely through
        /// the connect parameters of the next connect.
        /// </summary>
        protected virtual void SetClientType(string NewType)
        {
            if (bcon_ClientType != NewType) {
                bcon_ClientType = NewType;
                DisconnectFromServer(false);
            }
        }

        /// <summary>
        /// The action is converted to bytes through its explicit byte[] conversion. Returns false
        /// when no PLC exists, when the PLC reports failure, or when sending throws; the exception
        /// is swallowed.
        /// </summary>
        public virtual bool SendAction(ElleviaAction anAction)
        {
            if (bcon_GscPLC != null) {
                try {
                    if (bcon_GscPLC.SendAction((byte[])anAction)) {
                        return (true);
                    }
                } catch (Exception) {
                }
            }
            return (false);
        }

        /// <summary>
        /// When gscRegistry is null, a registry is created and read starting from the root node,
        /// then handed back through ref; the caller must dispose it. The list is locked for the
        /// whole clear and refill. Does nothing when there is no server object.
        /// </summary>
        protected void FillMediaChannelsList(ref ElleviaRegistry gscRegistry)
        {
            if (bcon_GscServer == null)
                return;

            lock (bcon_MediaChannelList) {
                bcon_MediaChannelList.Clear();

                if (gscRegistry == null) {
                    gscRegistry = bcon_GscServer.CreateRegistry();
                    ElleviaRegistryReadRequest[] lVoid = new ElleviaRegistryReadRequest[1];
                    lVoid[0] = new ElleviaRegistryReadRequest("/", 0);
                    gscRegistry.ReadNodes(lVoid);
                }

                if (gscRegistry != null) {
                    //find user ID for user name

                    ElleviaRegistryMacroResult lHRslt;
                    Guid UserID;
                    // The user's account ID is needed for the per-user block settings below; if
                    // the lookup fails, the method returns and the list stays empty.
                    lHRslt = gscRegistry.GetUserAccount(bcon_UserName, out UserID);

                    if (lHRslt != ElleviaRegistryMacroResult.Ok)
                        return;

                    ArrayList lMediaChannels = new ArrayList();
                    lHRslt = gscRegistry.GetMediaChannels(out lMediaChannels);
                    if (lHRslt == ElleviaRegistryMacroResult.Ok) {
                        // Channels whose settings cannot be read, or that are not active, are
                        // skipped.
                        foreach (Guid lMediaChannel in lMediaChannels) {
                            string lManufacturer, lType;
                            long lSourceType, lSourceID;
                            bool bActive;
                            lHRslt = gscRegistry.GetMediaChannelSettings(
                              lMediaChannel, out lSourceType, out lSourceID,
                              out bActive, out lManufacturer, out lType);

                            if (lHRslt == ElleviaRegistryMacroResult.Ok) {
                                // nur aktivierte Kameras
                                if (bActive) {
                                   
                                    bool lPrivacyBlock; bool lViewBlock;
                                    bool lHideLiveRemoteMedia, lHideRemoteMedia, lPrivacyBlockRM, lHideRecordedPictureMedia;
                                    string lMoPAndCPSettings = null;

                                    MediaChannelBlockSettings lBlockSettings;
                                    // Reads the privacy and visibility blocks that apply to the
                                    // connecting user on this channel.
                                    lHRslt = gscRegistry.GetBlockedMediaChannelSettings(UserID, lMediaChannel, out lPrivacyBlock, out lViewBlock, out lHideLiveRemoteMedia,
                                   out lHideRemoteMedia, out lHideRecordedPictureMedia, out lPrivacyBlockRM);

                                    if (lHRslt == ElleviaRegistryMacroResult.Ok) {
                                        // The privacy masking XML is fetched only when recorded
                                        // media is hidden or privacy blocked; otherwise it stays
                                        // null.
                                        if (lHideRecordedPictureMedia || lPrivacyBlockRM) {
                                            lMoPAndCPSettings = GetMoPAndCPSettings(gscRegistry, lMediaChannel);
                                        }

                                        lBlockSettings = new MediaChannelBlockSettings(lPrivacyBlock, lViewBlock, lHideLiveRemoteMedia, lHideRemoteMedia,
                                            lHideRecordedPictureMedia, lPrivacyBlockRM);
                                    }
                                    else {
                                        // If the block lookup fails, the channel is still listed,
                                        // with default block settings.
                                        lBlockSettings = new MediaChannelBlockSettings();
                                    }

                                    MediaChannelDescriptor lMediaChannelDesc = new MediaChannelDescriptor(
                                        lMediaChannel, lSourceType, lSourceID, lManufacturer, lType, lBlockSettings, lMoPAndCPSettings, null,
                                        gscRegistry.IsTelecontrolCamera(lMediaChannel));

                                    bcon_MediaChannelList.Add(lMediaChannelDesc);
                                }
                            }
                        }
                    }
               }
            }
        }

        /// <summary>
        /// Follows the path channel node, then "IASSettings", then "PrivacyMasking"; returns null
        /// when the channel node or the IASSettings node is not found.
        /// </summary>
        protected ElleviaRegNode GetMCClientPrivacyNode(ElleviaRegistry registry, Guid MediaChannel)
        {
            ElleviaRegNode lMediaChannelNode = registry.FindNode(MediaChannel);
            if (lMediaChannelNode != null) {
                ElleviaRegNode lIASSettingsNode = lMediaChannelNode.GetSubNode("IASSettings", true);
                if (lIASSettingsNode != null) {
                    return lIASSettingsNode.GetSubNode("PrivacyMasking", true);
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the privacy node as XML, or null when the node is missing or reading it throws.
        /// </summary>
        protected string GetMoPAndCPSettings(ElleviaRegistry registry, Guid mediaChannel)
        {
            try {
                ElleviaRegNode privacyNode = GetMCClientPrivacyNode(registry, mediaChannel);
                if (privacyNode != null) {
                    return privacyNode.AsGscXML();
                }
            } catch (Exception) {
            }
            return null;
        }

        /// <summary>
        /// Uses the same registry handling as FillMediaChannelsList: it creates and reads a
        /// registry when given null and hands it back through ref. The list is locked while it is
        /// cleared and refilled.
        /// </summary>
        protected void FillConfiguredEventsList(ref ElleviaRegistry registry)
        {
            if (bcon_GscServer == null)
                return;

            lock (bcon_ConfiguredEventList) {
                bcon_ConfiguredEventList.Clear();
                if (registry == null) {
                    registry = bcon_GscServer.CreateRegistry();
                    ElleviaRegistryReadRequest[] RegistryRequest = new ElleviaRegistryReadRequest[1];
                    RegistryRequest[0] = new ElleviaRegistryReadRequest("/", 0);
                    registry.ReadNodes(RegistryRequest);
                }

                if (registry != null) {
                    ArrayList lEventList = new ArrayList();
                    ElleviaRegistryMacroResult lRslt = registry.GetEvents(out lEventList);
                    if (lRslt == ElleviaRegistryMacroResult.Ok) {
                        foreach (Guid lEventGUID in lEventList) {
                            ElleviaEventSettings lSettings;
                            string lLabel;
                            string lDescription;
                            string lBackups;
                            // Events whose settings cannot be read are skipped, and only active
                            // events are added.
                            if (registry.GetEventSettings(lEventGUID, out lSettings, out lDescription, out lLabel, out lBackups) == ElleviaRegistryMacroResult.Ok) {
                                if (lSettings.Active) {
                                    var lEventDesc = new ConfiguredEventDescriptor(
                                            lEventGUID,
                                            lSettings.EventTypeID,
                                            lLabel,
                                            lDescription);
                                    bcon_ConfiguredEventList.Add(lEventDesc);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
