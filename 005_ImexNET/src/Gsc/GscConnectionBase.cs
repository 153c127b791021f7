/*
 * Manages one connection to a server. It keeps the credentials, connects through GscServer,
 * creates a PLC object for pushed notifications and, when QueryEventsAndChannels is set, reads the
 * registry into lists of visible media channels and active configured events. ConnectToServer,
 * called directly or through ConnectToServerAsync on a delegate, connects and then builds the PLC,
 * fills the lists, fetches licence data and raises OnConnectionStatusChanged. PLC callbacks send
 * actions to the dispatcher, turn trouble notifications into DisconnectFromServer(true) and pass
 * event data to the virtual OnNewEventData. DisconnectFromServer tears everything down, and it is
 * also what Dispose and a change of client type run.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Diagnostics;
using System.Threading;

using ALVEZO.GeViScope.Wrapper.DBI;
using ALVEZO.GeViScope.Wrapper.Actions;
using ALVEZO.GeViScope.Wrapper.Actions.ActionDispatcher;

using Common;


namespace Gsc
{
    public class GscConnectionBase : IDisposable
    {
        #region members

        /// <summary>
        /// Only stored and returned by ID.
        /// </summary>
        protected Guid bcon_GUID;

        protected String bcon_ServerName;
        protected String bcon_ServerAddress;
        protected String bcon_UserName;
        /// <summary>
        /// Stored password. ConnectToServer falls back to it when called with an empty password.
        /// </summary>
        protected String bcon_PassWord;
        protected String bcon_Comment;

        /// <summary>
        /// Starts as cstUnknown. It becomes cstConnect on success, and DisconnectFromServer sets it
        /// to cstDisconnect or cstConnectError.
        /// </summary>
        protected Common.ConnectionStatus bcon_Status;
        /// <summary>
        /// Copied into the connect parameters on every ConnectToServer. Changing it through
        /// ClientType drops the current connection.
        /// </summary>
        protected String bcon_ClientType;

        protected GscLicenceInfo bcon_LicenseInfo;

        /// <summary>
        /// Created lazily by ConnectToServer and kept across failed attempts. DisconnectFromServer
        /// disconnects, disposes and clears it.
        /// </summary>
        protected GscServer bcon_GscServer;
        /// <summary>
        /// Created after a successful connect. It is null again after DestroyPLC, and while it is
        /// null, sending actions and starting events return false.
        /// </summary>
        protected GscPLCWrapper bcon_GscPLC;

        /// <summary>
        /// Read by the connect progress handler to cancel a running Connect. It is reset to false
        /// just before each Connect.
        /// </summary>
        protected bool bcon_CancelConnect;

        /// <summary>
        /// True while ConnectToServer runs, and it blocks a second ConnectToServerAsync.
        /// </summary>
        protected bool bcon_IsConnecting;

        /// <summary>
        /// When true, the lists are filled after connecting and refilled by OnSetupChanged. When
        /// false, they stay empty.
        /// </summary>
        protected bool bcon_QueryEventsAndChannels;

        protected List<Common.MediaChannelDescriptor> bcon_MediaChannelList;
        protected List<Common.ConfiguredEventDescriptor> bcon_ConfiguredEventList;

        /// <summary>
        /// Created along with the PLC, and actions pushed by the server are handed to it.
        /// </summary>
        protected GscActionDispatcher bcon_ActionDispatcher;

        private delegate bool ConnectAsync(string Password);
        /// <summary>
        /// Non-null while an asynchronous connect is pending or running. The completion callback
        /// clears it.
        /// </summary>
        private ConnectAsync ConnectAsyncFunction;

        #endregion

        #region ConnectionStatusChanged Event

        /// <summary>
        /// A public delegate field, so callers assign or combine handlers directly. It is invoked
        /// with this connection and the new status.
        /// </summary>
        public ConnectionStatusChanged OnConnectionStatusChanged;    //Event

        #endregion

        #region properties

        public bool IsConnecting
        {
            get { return bcon_IsConnecting; }
        }

        /// <summary>
        /// Returns the live list itself, which FillMediaChannelsList clears and refills under a
        /// lock on that list.
        /// </summary>
        public List<Common.MediaChannelDescriptor> MediaChannels
        {
            get { return bcon_MediaChannelList; }
        }

        public List<Common.ConfiguredEventDescriptor> ConfiguredEvents
        {
            get { return bcon_ConfiguredEventList; }
        }

        #endregion

        #region ctors and dtors
        public GscConnectionBase
            (
                Guid initGUID,
                String initName,
                String initAddress,
                String initUser,
                String initPassWrd,
                String initComment
            )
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
			bcon_Status = Common.ConnectionStatus.cstUnknown;

            bcon_IsConnecting = false;
            bcon_LicenseInfo = new GscLicenceInfo();

            bcon_MediaChannelList = new List<Common.MediaChannelDescriptor>();
            bcon_ConfiguredEventList = new List<Common.ConfiguredEventDescriptor>();

            bcon_ActionDispatcher = null;
		}


        // init
        public bool Init(String initName,
                          String initAddress,
                          String initUser,
                          String initPassWrd,
                          String initComment)
        {
            bcon_ServerName = initName;

            bcon_Comment = initComment;

            // Only a change of address, user or password makes Init return true. For example, the
            // same address and user with a new password gives true. Name and comment are updated
            // either way, and Init itself never disconnects, so reconnecting is left to the
            // caller.
            if ((bcon_ServerAddress != initAddress)
                 || (bcon_UserName != initUser)
                 || (bcon_PassWord != initPassWrd))
            {
                // new connection
                bcon_ServerAddress = initAddress;
                bcon_UserName = initUser;
                bcon_PassWord = initPassWrd;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Disconnects without the lost-connection shortcut, so subscriptions are removed and
        /// attached status handlers receive cstDisconnect.
        /// </summary>
        public void Dispose()
        {
            // Call the virtual Dispose method.
            // Specify true to dispose of all resources.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // The virtual dispose method that allows
        // classes inherithed from this one to dispose
        // their resources as well.
        protected virtual void Dispose(bool disposing)
        {
            DisconnectFromServer(false);
        }

        #endregion

        #region properties
        public String Name
		{
			get {return bcon_ServerName;}
		}

        public String Address
        {
            get { return bcon_ServerAddress; }
        }

        public String User
        {
            get { return bcon_UserName; }
        }

        public String Password
        {
            get { return bcon_PassWord; }
        }

        public Guid ID
        {
            get { return bcon_GUID; }
        }

        public Common.ConnectionStatus Status
		{
            get { return bcon_Status; }
 		}

        public bool QueryEventsAndChannels
        {
            get { return bcon_QueryEventsAndChannels; }
            set { bcon_QueryEventsAndChannels = value; }
        }

        public string ClientType
        {
            get
            {
                return bcon_ClientType;
            }
            set
            {
                // The setter goes through the virtual SetClientType, which disconnects when the
                // value changes.
                SetClientType(value);
            }
        }

        public GscLicenceInfo LicenceInfo
        {
            get { return bcon_LicenseInfo; }
        }
        

		#endregion

        #region public methods

        /// <summary>
        /// Returns null while no server object exists, that is before the first connect attempt and
        /// after a disconnect.
        /// </summary>
        public GscDateTimeInfo GetDateTimeInfo()
        {
            if (bcon_GscServer != null)
            {
                return bcon_GscServer.GetDateTimeInfo();
            }
            else
                return null;
        }


        /// <summary>
        /// Runs ConnectToServer on a thread-pool thread through the delegate's BeginInvoke and
        /// returns at once. True only means the attempt was started; the outcome is reported
        /// through OnConnectionStatusChanged.
        /// </summary>
        public bool ConnectToServerAsync(string Password)
        {
            // Both checks matter. bcon_IsConnecting covers a synchronous connect in progress, and
            // the delegate field covers the gap before the worker thread sets that flag.
            if ((!bcon_IsConnecting) && (ConnectAsyncFunction == null))
            {
                // Create an instance of the delegate.
                ConnectAsyncFunction = this.ConnectToServer;

                // Initiate the asynchronous call.
                ConnectAsyncFunction.BeginInvoke(Password, new AsyncCallback(AsyncConnectFinishedCallback), this);

                return true;
            }
            return false;

        }

        /// <summary>
        /// Runs once ConnectToServer has ended. EndInvoke rethrows any exception from it, which is
        /// traced and also clears the connecting flag the failed call may have left set.
        /// </summary>
        private static void AsyncConnectFinishedCallback(IAsyncResult result)
        {
            GscConnectionBase CallingObj = (GscConnectionBase)result.AsyncState;

            if (CallingObj != null)
            {
                try
                {
                    CallingObj.ConnectAsyncFunction.EndInvoke(result);
                }
                catch (System.Exception ex)
                {
                    Trace.WriteLine(ex.ToString());
                    CallingObj.bcon_IsConnecting = false;
                }
                finally
                {
                    // Clearing the delegate here lets the next ConnectToServerAsync start.
                    CallingObj.ConnectAsyncFunction = null;
                }
            }

        }


        /// <summary>
        /// Returns true only when Connect reports gseOK. The connecting flag is cleared again on
        /// every path that returns normally.
        /// </summary>
        public bool ConnectToServer(string Password)
        {
            // A connected object is not connected again; the caller must disconnect first.
            if (bcon_Status == Common.ConnectionStatus.cstConnect) return false;   // cannot lead to sucess

            bcon_IsConnecting = true; 

            // An empty argument means the stored password is used. If that is empty too, the next
            // check returns false.
            if (Password.Length == 0)
            {
                Password = bcon_PassWord;   // first try to take the specified password in the constuctor
            }

            if ((Password.Length == 0) 
                    || (bcon_ServerAddress.Length == 0) 
                    || (bcon_UserName.Length == 0)
                    )
            {
                bcon_IsConnecting = false;
                return false;
            }

            // The server object is reused by later attempts, and only DisconnectFromServer
            // discards it.
            if (bcon_GscServer == null)
            {
                bcon_GscServer = new GscServer(bcon_ServerName);
            }

            // connect to server
            using (GscServerConnectParams ConnParams = new GscServerConnectParams(
                                              bcon_ServerAddress,
                                              bcon_UserName,
                                              Password))
            {
                // The client type travels with these parameters, which are disposed when the using
                // block ends, after Connect has returned.
                ConnParams.ClientType = bcon_ClientType;

                bcon_GscServer.SetConnectParams(ConnParams);
                // connect to server progress is called until connected or error occurred
                bcon_GscServer.ConnectProgress += new GscServerConnectProgressEventHandler(GscServer_ConnectProgress);
                // Reset before Connect so that a cancel request from an earlier attempt does not
                // abort this one. GscServer_ConnectProgress copies this flag into each progress
                // report.
                bcon_CancelConnect = false;

                GscServerConnectResult ConnResult = bcon_GscServer.Connect();

                if (ConnResult == GscServerConnectResult.gseOK)
                {
                    Trace.WriteLine("Connected to server " + bcon_ServerAddress);

                    // create PLC object and send register
                    if (bcon_GscPLC == null)
                    {
                        // The PLC is created and subscribed before the lists are read.
                        CreatePLC();
                    }

                    if (bcon_QueryEventsAndChannels)
                    {
                        // Starts as null, so the first fill creates and reads the registry and
                        // hands it back by reference. The second fill reuses it, and it is
                        // disposed here once.
                        GscRegistry gscRegistry = null as GscRegistry;

                        FillMediaChannelsList(ref gscRegistry);
                        FillConfiguredEventsList(ref gscRegistry);


                        if (gscRegistry != null)
                        {
                            gscRegistry.Dispose();
                        }
                    }


                    // Licence info is refreshed only on a successful connect. Until then it holds
                    // the empty object from the constructor.
                    bcon_LicenseInfo = bcon_GscServer.GetLicenceInfo();

                    bcon_Status = Common.ConnectionStatus.cstConnect;
                    // Status becomes cstConnect before the connecting flag is cleared, so handlers
                    // still see IsConnecting as true.
                    if (OnConnectionStatusChanged != null) OnConnectionStatusChanged(this, bcon_Status);

                    bcon_IsConnecting = false;

                    return true;
                }

                Trace.WriteLine("connection failed to server " + bcon_ServerAddress);
                Trace.WriteLine(ConnResult.ToString());

                // The failure status is stored only when a handler is attached. Without a handler,
                // Status keeps its previous value.
                if (OnConnectionStatusChanged != null)
                {
                    bcon_Status = Common.ConnectionStatus.cstConnectError;
                    OnConnectionStatusChanged(this, bcon_Status);
                }

                bcon_IsConnecting = false;

                return false;
            }
        }


        /// <summary>
        /// Tears down in order: both lists, then the PLC, then the server object. ConnectionGotLost
        /// skips the unsubscribe round trip and leaves cstConnectError instead of cstDisconnect.
        /// </summary>
        public void DisconnectFromServer(bool ConnectionGotLost)
        {
            // destroy list of channels
            bcon_ConfiguredEventList.Clear();
            bcon_MediaChannelList.Clear();

            // destroy PLC object
            DestroyPLC(ConnectionGotLost);

            if (bcon_GscServer != null)
            {
                Trace.WriteLine("Disconnect from server " + bcon_ServerAddress);
                bcon_GscServer.Disconnect(-1);
                bcon_GscServer.Dispose();
                bcon_GscServer = null;
            }

            // The stored status is always updated; the event is raised only when a handler is attached.
            bcon_Status = Common.ConnectionStatus.cstDisconnect;
            if (ConnectionGotLost)
            {
                bcon_Status = Common.ConnectionStatus.cstConnectError;
            }
            if (OnConnectionStatusChanged != null)
            {
                OnConnectionStatusChanged(this, bcon_Status);
            }

        }

        #endregion

        #region Virtual Methods

        /// <summary>
        /// The base version only removes all subscriptions. Being virtual, it can be overridden to
        /// subscribe specific actions.
        /// </summary>
        protected virtual void SubscribeActions()
        {
            if (bcon_GscPLC == null)
                return;

            bcon_GscPLC.UnsubscribeAll();
        }

        /// <summary>
        /// The base version subscribes to all events. CreatePLC calls it right after
        /// SubscribeActions.
        /// </summary>
        protected virtual void SubscribeEvents()
        {
            if (bcon_GscPLC == null)
                return;

            // re register details for the server are done from the derived class
            bcon_GscPLC.SubscribeEventsAll();
        }



        /// <summary>
        /// Called during Connect. Copying bcon_CancelConnect into DoCancel lets another thread
        /// abort the attempt by setting that flag.
        /// </summary>
        protected virtual void GscServer_ConnectProgress(Object sender, GscServerConnectProgressEventArgs e)
        {
            e.DoCancel = bcon_CancelConnect;
        }

        /// <summary>
        /// Each notification is handled by its type and then disposed at the end, so an override
        /// that calls this base version must not use the notification afterwards.
        /// </summary>
        protected virtual void GscPLC_PLCCallback(Object sender, PLCCallbackEventArgs e)
        {

            // callback
            if (e.PlcNotification.GetNotificationType() == GscPlcNotificationType.gpnAction)
            {
                // action
                GscAction Action = e.PlcNotification.GetAction();

                // Actions are dropped when the notification holds none or no dispatcher exists.
                if ((Action != null) && (bcon_ActionDispatcher != null))
                {
                    bcon_ActionDispatcher.Dispatch(Action);
                }
            }
            else if (e.PlcNotification.GetNotificationType() == GscPlcNotificationType.gscpn_Trouble)
            {
                // connection lost
                DisconnectFromServer(true);
            }
            else if (e.PlcNotification.GetNotificationType() == GscPlcNotificationType.gscpn_Event)
            {
                // event
                OnNewEventData(e.PlcNotification.GetEventData());
            }
            
            
            // Disposed for every notification type, including unmatched ones and the trouble case
            // that has already torn the connection down.
            e.PlcNotification.Dispose();
        }


        /// <summary>
        /// Replaces any existing PLC. The callback handler is attached before push callbacks are
        /// opened, then a new dispatcher is created and subscriptions are made through the virtual
        /// hooks.
        /// </summary>
        protected virtual void CreatePLC()
        {
            // destroy the PLC we currently have
            DestroyPLC();
            
            if (bcon_GscServer == null)
                return;


            bcon_GscPLC = bcon_GscServer.CreatePLC();
            // If the server creates no PLC, no dispatcher is created either, and bcon_GscPLC stays
            // null.
            if (bcon_GscPLC == null)
                return;

            bcon_GscPLC.PLCCallback +=new PLCCallbackEventHandler(GscPLC_PLCCallback);
            bcon_GscPLC.OpenPushCallback();

            bcon_ActionDispatcher = new GscActionDispatcher();


            //subscibe for event
            SubscribeActions();
            SubscribeEvents();

        }


        protected void DestroyPLC()
        {
            DestroyPLC(false);
        }

        /// <summary>
        /// Does nothing when no PLC exists. Afterwards bcon_GscPLC is null either way.
        /// </summary>
        protected virtual void DestroyPLC(bool ConnectionGotLost)
        {
            // destroy entire things in here
            if (bcon_GscPLC != null)
            {

                if (ConnectionGotLost == false)
                {
                    // if the connection got lost, this is a very long operation, 
                    // (Unsubscribe makes a roundtrip)  and we do not need to do it
                    bcon_GscPLC.UnsubscribeAll();
                    bcon_GscPLC.CloseCallback();
                }

                bcon_GscPLC.Dispose();
                bcon_GscPLC = null;
            }
        }

        /// <summary>
        /// Rebuilds both lists from a newly read registry, the same way ConnectToServer does. When
        /// QueryEventsAndChannels is false, the lists are left as they are.
        /// </summary>
        protected virtual void OnSetupChanged(Object sender, GscAct_SystemSettingsChangedEventArgs e)
        {
            Trace.WriteLine("Setup changed " + bcon_ServerAddress);

            if (bcon_QueryEventsAndChannels)
            {
                GscRegistry gscRegistry = null as GscRegistry;

                FillMediaChannelsList(ref gscRegistry);
                FillConfiguredEventsList(ref gscRegistry);

                if (gscRegistry != null)
                {
                    gscRegistry.Dispose();
                }
            }
        }

        protected virtual void OnNewEventData(GscPlcEventData EventData)
        {
        }

        /// <summary>
        /// A new type drops the connection, because the type is applied only when ConnectToServer
        /// builds the connect parameters, so the caller has to connect again. Setting the same
        /// value does nothing.
        /// </summary>
        protected virtual void SetClientType(String NewType)
        {
            if (bcon_ClientType != NewType)
            {
                bcon_ClientType = NewType;

                // disconnect and recreate PLC
                DisconnectFromServer(false);
            }
        }

        #endregion

        /// <summary>
        /// Returns false when there is no PLC, when the PLC refuses the action, or when sending
        /// throws. The exception is discarded.
        /// </summary>
        public virtual bool SendAction(GscAction anAction)
        {
            if (bcon_GscPLC != null)
            {
                try
                {
                    if (bcon_GscPLC.SendAction(anAction))
                    {
                        return true;
                    }
                }
                catch (System.Exception)
                {
                }
            }

            return false;
        }

        /// <summary>
        /// Looks up the event type by name, ignoring case, and starts it with DataAction's native
        /// handle and the foreign key. The first matching name wins. An unknown name, an event type
        /// ID of 0, no PLC, or any exception, for example from a null DataAction, gives false.
        /// </summary>
        public bool StartEventByname(String EventName, GscAction DataAction, System.ValueType ForeignKey)
        {
            if (bcon_GscPLC != null)
            {
                try
                {
                    long EventTypeID = 0;
                    // Uses the same lock as FillConfiguredEventsList, so the search never runs on
                    // a list that is being refilled.
                    lock (bcon_ConfiguredEventList)
                    {
                        foreach (Common.ConfiguredEventDescriptor CED in bcon_ConfiguredEventList)
                        {
                            if (String.Compare(CED.Name, EventName, StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                EventTypeID = CED.EventTypeID;
                                break;
                            }
                        }
                    }
                    if (EventTypeID != 0)
                    {
                        // The result object is disposed right after StartEvent, and its contents
                        // are not read.
                        GscPlcEventCommandResult EventResult = new GscPlcEventCommandResult();
                        bool FuncResult = bcon_GscPLC.StartEvent(EventTypeID, DataAction.NativeHandle, EventResult, ForeignKey);
                        EventResult.Dispose();
                        return FuncResult;
                    }

                }
                catch (System.Exception)
                {
                }
            }

            return false;
        }


        #region data transfer from the GeViScope to CentralGalaxy

        #region MediaChannels

        /// <summary>
        /// Rebuilds the media channel list. When the registry argument is null, a registry is
        /// created, read from the root node and handed back by reference so the caller can reuse
        /// and dispose it. The list is emptied first, so a failed user account lookup leaves it
        /// empty, and channels whose settings cannot be read are skipped.
        /// </summary>
        protected void FillMediaChannelsList(ref GscRegistry gscRegistry)
        {
            if (bcon_GscServer == null) return;

            // The number of channels that may keep motion privacy, from the licence. Each channel
            // that uses it takes one. For example, with a value of 2 and three channels that block
            // motion privacy, the first two keep it and the third has its flag cleared.
            long MaxChannelNumGTec = bcon_GscServer.GetLicenceInfo().GTectMoP;

            lock (bcon_MediaChannelList)
            {
                bcon_MediaChannelList.Clear();
                GscRegistryReadRequest[] Requests = new GscRegistryReadRequest[1];
                

                //read from registry
                ArrayList regMediaChannelArray = new ArrayList();
                if (gscRegistry == null)
                {
                    gscRegistry = bcon_GscServer.CreateRegistry();
                    Requests[0] = new GscRegistryReadRequest("/", 0);
                    gscRegistry.ReadNodes(Requests);
                }
                
                if (gscRegistry != null)
                {
                    Guid UserID;
                    // The user ID is needed for the per-user block settings below; without it, no
                    // channel is added.
                    if (gscRegistry.GetUserAccount(bcon_UserName, out UserID) != GscRegistryMacroResult.gsv_RegMacroResult_OK)
                    {
                        return;
                    }

                    ArrayList MediaChannelList = new ArrayList();
                    if (gscRegistry.GetMediaChannels(out MediaChannelList) == GscRegistryMacroResult.gsv_RegMacroResult_OK)
                    {
                        foreach (Guid MediaChannelGUID in MediaChannelList)
                        {
                            long MediaChannelID = 0;
                            long GlobalNumber = 0;
                            bool Visible = false;
                            String ChannelName = null;
                            String ChannelComment = null;

                            if (gscRegistry.GetMediaChannelSettings(MediaChannelGUID,
                                    ref MediaChannelID,
                                    ref GlobalNumber,
                                    ref Visible,
                                    ref ChannelName,
                                    ref ChannelComment) != GscRegistryMacroResult.gsv_RegMacroResult_OK)
                            {
                                continue;
                            }

                            // Invisible channels are left out of the list.
                            if (Visible)
                            {
                                // save the media channel's enabled state machine state
                                bool m_BlockAudio = false;
                                bool m_BlockDatabase = false;
                                bool m_BlockLive = false;
                                bool m_BlockTelecontrol = false;
                                bool m_BlockMotionPrivacy = false;
                                bool m_BlockClientPrivacyZones = false;

                                MediaChannelBlockSettings blockSettings = new MediaChannelBlockSettings();
                                String m_CPSettings = null;
                                String m_ADPZSettings = null;

                                // If this read fails, the channel is still added with all flags
                                // false and no settings strings.
                                if (gscRegistry.GetBlockedMediaChannelSettings(
                                    UserID,
                                    MediaChannelGUID,
                                    ref m_BlockAudio,                  //[out]
                                    ref m_BlockDatabase,               //[out]
                                    ref m_BlockLive,                   //[out]
                                    ref m_BlockTelecontrol,            //[out]
                                    ref m_BlockMotionPrivacy,          //[out]
                                    ref m_BlockClientPrivacyZones      //[out]
                                ) == GscRegistryMacroResult.gsv_RegMacroResult_OK)
                                {
                                    // Only channels covered by the licence count keep the motion
                                    // privacy flag. The else branch also clears a flag that was
                                    // already false.
                                    if ((MaxChannelNumGTec > 0) && (m_BlockMotionPrivacy))
                                    {
                                        MaxChannelNumGTec--;
                                    }
                                    else
                                    {
                                        m_BlockMotionPrivacy = false;
                                    }

                                    // Settings strings are read only for channels that need them
                                    // and stay null otherwise. When the registry nodes are
                                    // missing, GetMoPAndCPSettings gives empty strings instead.
                                    if (m_BlockMotionPrivacy || m_BlockClientPrivacyZones)
                                    {
                                        GetMoPAndCPSettings(out m_CPSettings, out m_ADPZSettings, gscRegistry, MediaChannelGUID);
                                    }


                                    blockSettings = new MediaChannelBlockSettings(m_BlockAudio, m_BlockDatabase, m_BlockLive,
                                        m_BlockTelecontrol, m_BlockMotionPrivacy, m_BlockClientPrivacyZones);
                                }

                                // The PTZ flag is always false here.
                                MediaChannelDescriptor newChannel = new MediaChannelDescriptor(
                                        MediaChannelGUID,
                                        MediaChannelID,
                                        GlobalNumber,
                                        ChannelName,
                                        ChannelComment,
                                        blockSettings,
                                        m_CPSettings,
                                        m_ADPZSettings,
                                        false);

                                bcon_MediaChannelList.Add(newChannel);
                            }
                        }
                        return;
                    }
                }
            }
        }


        /// <summary>
        /// Both outputs start empty and are filled with the XML of the ClientPrivacySettings and
        /// ADPZ subnodes below the channel's IASSettings node. Returns true whenever the
        /// IASSettings node exists, even if neither subnode does. FillMediaChannelsList ignores the
        /// return value.
        /// </summary>
        protected bool GetMoPAndCPSettings(out String CPSettings, out String ADPZSettings, GscRegistry registry, Guid mediaChannel)
        {
            ADPZSettings = String.Empty;
            CPSettings = String.Empty;

            GscRegNode MCNode = registry.FindNode(mediaChannel);
            if (MCNode != null)
            {
                GscRegNode IASSettingsNode = MCNode.GetSubNode(SetupConstants.KIASSettingList, false);
                if (IASSettingsNode != null)
                {
                    // read the client privacy settings
                    GscRegNode CPSubNode = IASSettingsNode.GetSubNode(SetupConstants.KClientPrivacySettings, false);
                    if (CPSubNode != null)
                    {
                        CPSettings = CPSubNode.AsGscXML();
                    }

                    GscRegNode ADPZSubNode = IASSettingsNode.GetSubNode(SetupConstants.KADPZSettings, false);
                    if (ADPZSubNode != null)
                    {
                        ADPZSettings = ADPZSubNode.AsGscXML();
                    }
                    return true;
                }
            }
            return false;
        }

        // for some cameras, we have "templates", but nearly for all, we have to define when a standard motion is detected
        // so we read here one of the templates
        protected GscADParams GetDefaultADParams(GscRegistry registry, Guid mediaChannel)
        {
            // Only the first template is read. If there is none, or reading it fails, the
            // parameters come back with their arrays zeroed.
            List<Guid> Templates = new List<Guid>();
            GscADParams ADParams = new GscADParams();

            if ((registry.GetIASTemplates(mediaChannel, GscIASSettingTypes.ias_undef, ref Templates)
                == GscRegistryMacroResult.gsv_RegMacroResult_OK) && (Templates.Count > 0))
            {
                String Name = null;
                // enter template, we don't check the others
                Int32 Checksum = 0;

                if (registry.GetADTemplateSettings(Templates[0],
                            ref Checksum, ref ADParams, ref Name) == GscRegistryMacroResult.gsv_RegMacroResult_OK)
                {
                    return ADParams;
                }
            }

            ADParams.FillArraysWithZero();
            return ADParams;
        }


        #endregion

        #region Event Types

        /// <summary>
        /// Uses the same registry pattern as FillMediaChannelsList: the registry is passed by
        /// reference and created when null. Only active event types are added, each with a global
        /// number of 0.
        /// </summary>
        protected void FillConfiguredEventsList(ref GscRegistry gscRegistry)
        {
            if (bcon_GscServer == null) return;

            lock (bcon_ConfiguredEventList)
            {
                // Lock added, because we can get new configuration from GeViScopeWatcher in a background thread.
                // Otherwise old and new configurations are mixed here.
                bcon_ConfiguredEventList.Clear();
                if (gscRegistry == null)
                {
                    gscRegistry = bcon_GscServer.CreateRegistry();
                    GscRegistryReadRequest[] Requests = new GscRegistryReadRequest[1];
                    Requests[0] = new GscRegistryReadRequest("/", 0);
                    gscRegistry.ReadNodes(Requests);
                }
                if (gscRegistry != null)
                {
                    ArrayList EventTypeList = new ArrayList();

                    if (gscRegistry.GetEvents(out EventTypeList) == GscRegistryMacroResult.gsv_RegMacroResult_OK)
                    {
                        GscEventSettings EventSettings;
                        String EventName, EventDesc, EventComment;

                        // for all event types that are defined, we read the texts, which to not need to be unicode
                        foreach (Guid EventTypeGUID in EventTypeList)
                        {
                            if (gscRegistry.GetEventSettings(EventTypeGUID, out EventSettings,
                                                            out EventName, out EventDesc, out EventComment) == GscRegistryMacroResult.gsv_RegMacroResult_OK)
                            {
                                if (EventSettings.Active)
                                {
                                    // The descriptor constructor takes the description before the
                                    // name, which matches the argument order here.
                                    ConfiguredEventDescriptor NewEvent
                                        = new ConfiguredEventDescriptor(EventTypeGUID,
                                                                        EventSettings.EventTypeID,
                                                                        EventDesc,
                                                                        EventName);
                                    bcon_ConfiguredEventList.Add(NewEvent);
                                }
                            }
                        }
                        return;
                    }
                }
            }
        }


        #endregion
        #endregion
 
    }
}
