/*
 * Keeps the setup view model for one remote server entry: its connection and live-stream-proxy
 * settings, plus the media channels, events and ring buffers mirrored from that server into the
 * local setup registry. Every settings setter writes the whole record back through Update, except
 * while the globalChanging flag is set, which ReadRegistry does while it loads. The two import
 * commands connect to the remote server inside a modal progress window and read its whole
 * registry. They store its server and database GUIDs locally, then reconcile either media channels
 * or events, and in both cases the ring buffers. Reconciling removes local entries whose remote
 * counterpart is gone and creates or refreshes the rest, building local IDs by adding
 * RemoteServerOffset and local names by prefixing RemoteServerAlias. Events find their recording
 * channels through the media-channel list, so channels must be imported before events for those
 * links to be created.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using GLibNET;
using GLibNET.WPF;
using Ellevia.Components.WPF;
using Ellevia.GSharedUtilitiesNET;
using Ellevia.Resources;
using PridaTia.Resources;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;


namespace Ellevia.SetupVM.ControlsVM.GeneralVM.RemoteServerClasses
{
    /// <summary>
    /// Raises change notifications through ExecuteNotifyChanged from NotifyPropertyChangedBase. The
    /// nested RemoteServerMediaChannel, RemoteServerEvent and RemoteServerRingBuffer items follow
    /// the same pattern of SetGlobalChanging, property assignments, then one Update.
    /// </summary>
    public class RemoteServer : NotifyPropertyChangedBase
    {
        // constants
        private const string KMediaChannelsList = @"/System/MediaChannels";
        /// <summary>
        /// Registry paths under which AddLocalMediaChannel (the path above) and AddLocalEvent (this
        /// path) create auto-named child nodes; GetNode is called with true so the parent is
        /// created if it is missing.
        /// </summary>
        private const string KEventsList = @"/System/Events";

        /// <summary>
        /// Name of the sub-node under this remote server's registry node whose child count
        /// ReadRegistry uses as the number of ring buffers to load.
        /// </summary>
        private const string kRSRingBufferList = @"RingBuffers";

        // value names
        private const string VNEnumeratable = @"Enumeratable";
        /// <summary>
        /// Module type passed to SetHardwareModuleSettings for each generated hardware module.
        /// </summary>
        private const string VNTypePlugin = @"plugin";
        /// <summary>
        /// Used twice in AddLocalHardwareModule: as the prefix for AutoGenerateUniqueHWName and as
        /// the module's last settings argument.
        /// </summary>
        private const string VNLiveStreamProxy = @"livestreamproxy";

        private const string VNModuleCategory               = @"category";
        private const string VNModuleSubCategory            = @"subcategory";
        private const string VNModuleDescription            = @"description";

        private const string VNParams                       = @"Params";
        /// <summary>
        /// On remote channel nodes this value holds the remote channel number that event recording
        /// channels are matched on; on local channel nodes AddLocalMediaChannel writes MCIDLocal
        /// under the same name.
        /// </summary>
        private const string VNMappedID                     = @"MappedID";

        private const string VNGlobalNr                     = @"GlobalNumber";
        private const string VNName                         = @"Name";
        /// <summary>
        /// Written on local event nodes with the offset-shifted event type ID, in both
        /// AddLocalEvent and UpdateLocalEvent.
        /// </summary>
        private const string VNEventTypeID                  = @"EventTypeID";

        /// <summary>
        /// Written as a UInt32 on this remote server's node from the remote server info each time
        /// an import connects.
        /// </summary>
        private const string VNDbeClassicArchiveLevels      = @"DbeClassicArchiveLevels";
        private const string VNRingBufferIndex              = @"RingBufferIndex";

        /// <summary>
        /// Evaluated once per instance; in the designer every setter still updates its field and
        /// raises notifications but never reaches the registry.
        /// </summary>
        private bool _inDesignMode = DesignerProperties.GetIsInDesignMode(new DependencyObject());

        // locking objects
        private object _rsMediaChanLock = new object();
        /// <summary>
        /// Each collection has its own lock object; the constructor registers it with WPF, and the
        /// import code takes the same lock whenever it adds or removes items.
        /// </summary>
        private object _rsEventLock = new object();
        private object _rsRingBufferLock = new object();

        /// <summary>
        /// While true, Update returns Error without writing, so batches of property assignments,
        /// such as those in ReadRegistry, do not each trigger a registry write.
        /// </summary>
        private bool globalChanging = false;

        /// <summary>
        /// Supplies the local setup registry through GetSetupRegistry and receives the
        /// setup-changed flag; most methods return without effect when it is null.
        /// </summary>
        IGCoreObjectsManager gCoreManager;
        GSetConfigurationObject gCoreResources;

        /// <summary>
        /// Passed by ref to the registry's Set... calls, so those calls can replace the stored node
        /// ID. Its bytes also serve as the key material for password encoding and connection
        /// parameters.
        /// </summary>
        private Guid remoteServerRegNodeID;

        private Int64 remoteServerOffset;
        private Int64 remoteServerID;
        private string remoteServerAlias;
        private string remoteServerHostName;
        private string remoteServerUser;
        /// <summary>
        /// Holds the password in the encoded form that SetServerPass produces and that ReadRegistry
        /// and WriteToRegistry move unchanged to and from the registry.
        /// </summary>
        private string remoteServerPass;
        private bool replicateRemoteServer;

        private bool liveStreamProxyEnabled;

        private bool lspSendNotifications;
        private int lspMaxWarning;
        private int lspMaxError;
        private int lspLimitConnection;
        private bool lspEventForwarding;

        /// <summary>
        /// The three collections are created once and never replaced; their getters return the same
        /// instances the constructor registered for cross-thread synchronization.
        /// </summary>
        private ObservableCollection<RemoteServerMediaChannel> rsMediaChannelsList = new ObservableCollection<RemoteServerMediaChannel>();
        private RemoteServerMediaChannel selectedRSMediaChannelItem;

        private ObservableCollection<RemoteServerEvent> rsEventsList = new ObservableCollection<RemoteServerEvent>();
        private RemoteServerEvent selectedRSEventItem;

        private ObservableCollection<RemoteServerRingBuffer> rsRingBufferList = new ObservableCollection<RemoteServerRingBuffer>();
        private RemoteServerRingBuffer selectedRSRingBuffer;

        /// <summary>
        /// Created lazily by their getters on first access.
        /// </summary>
        private RelayCommand passwordChangedCommand;
        private RelayCommand importMediaChannelsCommand;
        private RelayCommand importEventsCommand;

        private RemoteServerRingBuffer selectedRingBuffer;


        #region Constructor
        /// <summary>
        /// Builds a fresh configuration object over the manager and binds this instance to the
        /// given registry node; nothing is read until ReadRegistry is called.
        /// </summary>
        public RemoteServer(IGCoreObjectsManager manager, Guid RSRegNodeID)
        {
            gCoreManager = manager;
            GCoreResources = new GSetConfigurationObject(manager);
            remoteServerRegNodeID = RSRegNodeID;

            // required for synchronized access to lists
            BindingOperations.EnableCollectionSynchronization(RSMediaChannelsList, _rsMediaChanLock);
            // Registration has to happen before any bound view enumerates these lists, because the
            // import work adds and removes items under these same locks.
            BindingOperations.EnableCollectionSynchronization(RSEventsList, _rsEventLock);
            BindingOperations.EnableCollectionSynchronization(RSRingBufferList, _rsRingBufferLock);
        }
        #endregion

        #region General
        /// <summary>
        /// Configuration snapshot of the local setup; AutoGenerateUniqueHWName reads its
        /// HardwareModules and AddLocalMediaChannel reads its UserAccounts.
        /// </summary>
        public GSetConfigurationObject GCoreResources
        {
            get => gCoreResources;
            set
            {
                gCoreResources = value;
                ExecuteNotifyChanged("GCoreResources");
            }
        }

        public Guid RemoteServerRegNodeID { get => remoteServerRegNodeID; }

        /// <summary>
        /// Always equals the alias; the RemoteServerAlias setter raises the notification for this
        /// name as well, so list captions refresh.
        /// </summary>
        public string ListItemDisplayName
        {
            get { return RemoteServerAlias; }
        }

        /// <summary>
        /// Added to every remote media channel ID and event type ID to form the local ID. With an
        /// offset of 1000, remote channel 12 becomes local channel 1012.
        /// </summary>
        public Int64 RemoteServerOffset
        {
            get => remoteServerOffset;
            set
            {
                remoteServerOffset = value;
                ExecuteNotifyChanged();
                // Same pattern in every settings setter: store, notify, then outside the designer
                // write the full remote-server record through Update, which does nothing while
                // globalChanging is set.
                if (_inDesignMode == false)
                { UpdateRemoteServer(); }
            }
        }

        public Int64 RemoteServerID
        {
            get => remoteServerID;
            set
            {
                remoteServerID = value;
                ExecuteNotifyChanged();
                if (_inDesignMode == false)
                { UpdateRemoteServer(); }
            }
        }

        /// <summary>
        /// Also used as the name prefix for imported items: alias "North" and remote channel "Cam1"
        /// give the local name "North_Cam1". Items already imported are only renamed at the next
        /// import.
        /// </summary>
        public string RemoteServerAlias
        {
            get => remoteServerAlias;
            set
            {
                remoteServerAlias = value;
                ExecuteNotifyChanged();
                ExecuteNotifyChanged("ListItemDisplayName");
                if (_inDesignMode == false)
                { UpdateRemoteServer(); }
            }
        }

        public string RemoteServerHostName
        {
            get => remoteServerHostName;
            set
            {
                remoteServerHostName = value;
                ExecuteNotifyChanged();
                if (_inDesignMode == false)
                { UpdateRemoteServer(); }
            }
        }

        public string RemoteServerUser
        {
            get => remoteServerUser;
            set
            {
                remoteServerUser = value;
                ExecuteNotifyChanged();
                if (_inDesignMode == false)
                { UpdateRemoteServer(); }
            }
        }

        /// <summary>
        /// Stores the given string as is; plain text goes through SetServerPass, which encodes it
        /// before calling this setter.
        /// </summary>
        public string RemoteServerPass
        {
            get => remoteServerPass;
            set
            {
                remoteServerPass = value;
                ExecuteNotifyChanged();
                // HasPassword depends on this field, so its notification is raised here too.
                ExecuteNotifyChanged("HasPassword");

                if (_inDesignMode == false)
                { UpdateRemoteServer(); }
            }
        }

        /// <summary>
        /// True when the stored, encoded password string is non-empty.
        /// </summary>
        public bool HasPassword
        {
            get => (!remoteServerPass.Equals(string.Empty));
        }

        /// <summary>
        /// Length of the stored string, which is the encoded form whenever the value came through
        /// SetServerPass.
        /// </summary>
        public int ServerPassLength
        {
            get => remoteServerPass.Length;
        }

        public bool ReplicateRemoteServer
        {
            get => replicateRemoteServer;
            set
            {
                replicateRemoteServer = value;
                ExecuteNotifyChanged();
                if (_inDesignMode == false)
                { UpdateRemoteServer(); }
            }
        }

        /// <summary>
        /// Saved with the general settings by SetRemoteServerSettings; the LSP values below are
        /// saved separately by SetRSLiveStreamProxySettings.
        /// </summary>
        public bool LiveStreamProxyEnabled
        {
            get => liveStreamProxyEnabled;
            set
            {
                liveStreamProxyEnabled = value;
                ExecuteNotifyChanged();
                if (_inDesignMode == false)
                { UpdateRemoteServer(); }
            }
        }

        public bool LSPSendNotifications
        {
            get => lspSendNotifications;
            set
            {
                lspSendNotifications = value;
                ExecuteNotifyChanged();
                if (_inDesignMode == false)
                { UpdateRemoteServer(); }
            }
        }

        public int LSPMaxWarning
        {
            get => lspMaxWarning;
            set
            {
                lspMaxWarning = value;
                ExecuteNotifyChanged();
                if (_inDesignMode == false)
                { UpdateRemoteServer(); }
            }
        }

        public int LSPMaxError
        {
            get => lspMaxError;
            set
            {
                lspMaxError = value;
                ExecuteNotifyChanged();
                if (_inDesignMode == false)
                { UpdateRemoteServer(); }
            }
        }

        public int LSPLimitConnection
        {
            get => lspLimitConnection;
            set
            {
                lspLimitConnection = value;
                ExecuteNotifyChanged();
                if (_inDesignMode == false)
                { UpdateRemoteServer(); }
            }
        }

        public bool LSPEventForwarding
        {
            get => lspEventForwarding;
            set
            {
                lspEventForwarding = value;
                ExecuteNotifyChanged();
                if (_inDesignMode == false)
                { UpdateRemoteServer(); }
            }
        }
        #endregion General->RSInfo

        #region MediaChannels 
        /// <summary>
        /// Bound list of imported media channels; UpdateRSMediaChannels fills it and matches
        /// entries on MCIDRemote.
        /// </summary>
        public ObservableCollection<RemoteServerMediaChannel> RSMediaChannelsList
        {
            get => rsMediaChannelsList;
        }

        public RemoteServerMediaChannel SelectedRSMediaChannelItem
        {
            get => selectedRSMediaChannelItem;
            set
            {
                selectedRSMediaChannelItem = value;
                ExecuteNotifyChanged();
            }
        }
        #endregion General->RSInfo->MediaChannels

        #region Events
        /// <summary>
        /// Bound list of imported events, matched on EventIDRemote by UpdateRSEvents.
        /// </summary>
        public ObservableCollection<RemoteServerEvent> RSEventsList
        {
            get => rsEventsList;
        }

        public RemoteServerEvent SelectedRSEventItem
        {
            get => selectedRSEventItem;
            set
            {
                selectedRSEventItem = value;
                ExecuteNotifyChanged();
            }
        }
        #endregion General->RSInfo->Events

        #region RSRingBuffers 
        /// <summary>
        /// Bound list of ring buffers, matched on RSRingBufferIndex by AddRSRingBuffers.
        /// </summary>
        public ObservableCollection<RemoteServerRingBuffer> RSRingBufferList
        {
            get => rsRingBufferList;
        }

        public RemoteServerRingBuffer SelectedRSRingBuffer
        {
            get => selectedRSRingBuffer;
            set
            {
                selectedRSRingBuffer = value;
                ExecuteNotifyChanged();
            }
        }
        #endregion RSInfo->RSRingBuffers

        #region Commands
        /// <summary>
        /// The bound control passes itself as the command parameter, which PasswordChanged then
        /// reads the password from.
        /// </summary>
        public RelayCommand PasswordChangedCommand
        {
            get
            {
                if (passwordChangedCommand == null)
                {
                    // CanExecute always returns true for all three commands, so they remain
                    // enabled even with no host name or user set.
                    passwordChangedCommand = new RelayCommand(param => this.PasswordChanged(param), param => true);
                }
                return passwordChangedCommand;
            }
            set
            {
                passwordChangedCommand = value;
                ExecuteNotifyChanged();
            }
        }

        public RelayCommand ImportMediaChannelsCommand
        {
            get
            {
                if (importMediaChannelsCommand == null)
                {
                    // Imports media channels and ring buffers from the remote server.
                    importMediaChannelsCommand = new RelayCommand(param => this.ImportMediaChannelsExecute(param), param => true);
                }
                return importMediaChannelsCommand;
            }
            set
            {
                importMediaChannelsCommand = value;
                ExecuteNotifyChanged();
            }
        }

        public RelayCommand ImportEventsCommand
        {
            get
            {
                if (importEventsCommand == null)
                {
                    // Imports events and ring buffers from the remote server.
                    importEventsCommand = new RelayCommand(param => this.ImportEventsExecute(param), param => true);
                }
                return importEventsCommand;
            }
            set
            {
                importEventsCommand = value;
                ExecuteNotifyChanged();
            }
        }
        #endregion RSInfo->MediaChannels->Importieren

        public RemoteServerRingBuffer SelectedRingBuffer
        {
            get => selectedRingBuffer;
            set
            {
                selectedRingBuffer = value;
                ExecuteNotifyChanged();
            }
        }

        /// <summary>
        /// Single route from the setters to Update; the result of Update is discarded here.
        /// </summary>
        private void UpdateRemoteServer()
        {
            Update();
        }

        /// <summary>
        /// An empty or null password is stored unencoded. Any other value is encoded with AES,
        /// keyed with the bytes of this entry's registry node ID, so the stored value is tied to
        /// this node.
        /// </summary>
        internal void SetServerPass(string pass)
        {
            string encodedPass = pass;
            if (!string.IsNullOrEmpty(encodedPass))
            {
                encodedPass = DBIHelperFunctions.EncodePassword(pass, RemoteServerRegNodeID.ToByteArray(), DBIHelperFunctions.ESAdditionalCipherMode.Aes);
            }
            RemoteServerPass = encodedPass;
        }

        /// <summary>
        /// Expects the parameter to be an AdvancedPasswordBox; a null parameter leaves the stored
        /// password unchanged.
        /// </summary>
        public void PasswordChanged(object obj)
        {
            if (obj != null)
            {
                AdvancedPasswordBox passwordBox = (AdvancedPasswordBox)obj;
                if (passwordBox != null)
                {
                    SetServerPass(passwordBox.Password);
                }
            }
        }

        /// <summary>
        /// Tries prefix_001, prefix_002 and so on against the local hardware module names and
        /// returns the first unused one. If "livestreamproxy_001" and "livestreamproxy_002" exist,
        /// it returns "livestreamproxy_003". D3 only sets a minimum width, so counter 1000 yields
        /// "_1000".
        /// </summary>
        private string AutoGenerateUniqueHWName(string prefix)
        {
            int counter = 1;
            string name = string.Empty;
            do
            {
                name = string.Format(prefix + "_{0}", counter.ToString("D3"));
                counter++;
            } while (GCoreResources.HardwareModules.FirstOrDefault(obj => obj.Name == name) != null);
            return name;
        }

        /// <summary>
        /// Records the remote server and database GUIDs against this entry and copies the remote
        /// classic archive-level count onto its node. A null info object leaves the registry
        /// unchanged.
        /// </summary>
        private void UpdateRSServerInfo(ElleviaServerInfo rsServerInfo)
        {
            if (rsServerInfo != null)
            {
                ElleviaRegistry elleviaRegistry = gCoreManager.GetSetupRegistry();
                if (elleviaRegistry != null)
                {
                    // Passing the node ID by ref lets the registry assign it, which is why
                    // FindNode uses the field only after this call.
                    elleviaRegistry.SetRemoteServerInfo(ref remoteServerRegNodeID, rsServerInfo.ServerGUID, rsServerInfo.DatabaseGUID);
                    ElleviaRegNode rsNode = elleviaRegistry.FindNode(remoteServerRegNodeID);
                    if (rsNode != null)
                    {
                        rsNode.WriteUInt32(VNDbeClassicArchiveLevels, rsServerInfo.DbeClassicArchiveLevels);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the media task shared by imported channels and event recording channels: video
        /// profile 150, no audio profile (-1), 80 ms frame distance, video recording on and privacy
        /// zones off.
        /// </summary>
        private ElleviaMediaTask GetDefaultMediaTaskParamsForStreaming(bool liveStreaming)
        {
            ElleviaMediaTask mediaTask = new ElleviaMediaTask();
            mediaTask.DefaultTask.VideoProfileID = 150;
            mediaTask.DefaultTask.AudioProfileID = -1;
            mediaTask.DefaultTask.FrameDistanceInMilliseconds = 80;
            // ActivityTask is assigned from DefaultTask before the record-video flag is OR-ed into
            // DefaultTask.
            mediaTask.ActivityTask = mediaTask.DefaultTask;
            mediaTask.DefaultTask.TaskFlags = mediaTask.DefaultTask.TaskFlags | ElleviaRecordingTaskFlags.rtfRecordVideo;
            mediaTask.PrivacyZonesMode = ElleviaPrivacyZonesMode.pzmDisabled;
            // Live streaming uses only the default task; the recording variant uses both the
            // default and the activity task.
            mediaTask.MediaTaskMode = liveStreaming ? ElleviaMediaTaskMode.mtmTaskOnlyDefault : ElleviaMediaTaskMode.mtmTaskUseBoth;
            return mediaTask;
        }

        /// <summary>
        /// Rewrites an already imported local event from the current remote event. It copies the
        /// settings under the local name, then rebuilds its default recording channels from the
        /// remote ones.
        /// </summary>
        private void UpdateLocalEvent(ElleviaRegistry rsReg, Event rsEvent, RemoteServerEvent localRSEvent)
        {
            if (localRSEvent != null)
            {
                ElleviaRegistry elleviaRegistry = gCoreManager.GetSetupRegistry();
                Guid localEventID = localRSEvent.LocalEventRegNodeID;
                ElleviaEventSettings settings = rsEvent.Settings;
                // The remote settings object is applied to the local node as is; only the name is
                // replaced by the alias-prefixed local name.
                elleviaRegistry.SetEventSettings(ref localEventID, settings, localRSEvent.EventNameLocal, rsEvent.BackupToSubFolder, rsEvent.Group);

                ElleviaRegNode eventNode = elleviaRegistry.FindNode(localRSEvent.LocalEventRegNodeID);
                if (eventNode != null)
                {
                    eventNode.WriteInt64(VNEventTypeID, localRSEvent.EventIDLocal);

                    // The old DefaultTask sub-node is deleted first, so recording channels from an
                    // earlier import do not pile up next to the rebuilt ones.
                    ElleviaRegNode defaultTaskNode = eventNode.FindSubNode("DefaultTask");
                    if (defaultTaskNode != null)
                    {
                        defaultTaskNode.DeleteSelf();
                    }

                    List<Guid> recChannels = null;
                    // settings.DefaultTask is resolved against the remote registry to list the
                    // remote event's recording channels; if that lookup fails, the local event is
                    // left with no default-task channels.
                    if (rsReg.GetRecordingChannels(settings.DefaultTask, out recChannels) == ElleviaRegistryMacroResult.Ok)
                    {
                        foreach (Guid recChannel in recChannels)
                        {
                            if (rsReg.GetRecordingChannelSettings(recChannel, out Guid rsMCID, out ElleviaEventRecordingMode recMode, out bool recFlag, out long recTime, out ElleviaMediaTask recTask) == ElleviaRegistryMacroResult.Ok)
                            {
                                ElleviaRegNode rsMCNode = rsReg.FindNode(rsMCID);
                                // Remote channel nodes without a MappedID value cannot be matched
                                // and are skipped.
                                if (rsMCNode != null && rsMCNode.ValueExists(VNMappedID))
                                {
                                    long rsChanID = rsMCNode.ReadInt64(VNMappedID);
                                    // Translates remote to local through the imported channel
                                    // list. If the remote channel's MappedID is 12 and an entry
                                    // has MCIDRemote 12, its LocalMCRegNodeID is used. With no
                                    // such entry the result is Guid.Empty and that recording
                                    // channel is dropped.
                                    Guid localMCID = RSMediaChannelsList.FirstOrDefault(x => x.MCIDRemote == rsChanID)?.LocalMCRegNodeID ?? Guid.Empty;
                                    if (localMCID != Guid.Empty)
                                    {
                                        Guid recChannelID = ElleviaRegistry.NewResourceGUID;
                                        // GetSubNode with true re-creates the deleted DefaultTask
                                        // node. Each local recording channel gets a new resource
                                        // GUID, start-recording mode, false, 1000 and the non-live
                                        // task, whatever values the remote channel had.
                                        elleviaRegistry.SetRecordingChannelSettings(eventNode.GetSubNode("DefaultTask", true).NodeID, ref recChannelID, localMCID, ElleviaEventRecordingMode.ercmStartRecording, false, 1000, GetDefaultMediaTaskParamsForStreaming(false));
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates a new auto-named local event node from a remote event and links its default
        /// recording channels to local media channels. Returns the new node ID, or Guid.Empty when
        /// any input is null or the node could not be created.
        /// </summary>
        private Guid AddLocalEvent(ElleviaRegistry rsReg, Event rsEvent, RemoteServerEvent localRSEvent)
        {
            if (gCoreManager != null && gCoreResources != null && rsReg != null && localRSEvent != null && rsEvent != null)
            {
                ElleviaRegistry elleviaRegistry = gCoreManager.GetSetupRegistry();
                if (elleviaRegistry != null)
                {
                    // Creates the node under /System/Events; its NodeID becomes the local event's
                    // registry ID.
                    ElleviaRegNode eventNode = elleviaRegistry.GetNode(KEventsList, true).CreateSubNodeAutoName();
                    if (eventNode != null)
                    {
                        Guid localEventID = eventNode.NodeID;
                        ElleviaEventSettings settings = rsEvent.Settings;
                        elleviaRegistry.SetEventSettings(ref localEventID, settings, localRSEvent.EventNameLocal, rsEvent.BackupToSubFolder, rsEvent.Group);
                        // The type ID written here is the offset-shifted EventIDLocal, not the
                        // remote type ID in the copied settings.
                        eventNode.WriteInt64(VNEventTypeID, localRSEvent.EventIDLocal);

                        List<Guid> recChannels = null;
                        // Same channel mapping as in UpdateLocalEvent, but no DefaultTask clean-up
                        // is needed because the node is new.
                        if (rsReg.GetRecordingChannels(settings.DefaultTask, out recChannels) == ElleviaRegistryMacroResult.Ok)
                        {
                            foreach (Guid recChannel in recChannels)
                            {
                                if (rsReg.GetRecordingChannelSettings(recChannel, out Guid rsMCID, out ElleviaEventRecordingMode recMode, out bool recFlag, out long recTime, out ElleviaMediaTask recTask) == ElleviaRegistryMacroResult.Ok)
                                {
                                    ElleviaRegNode rsMCNode = rsReg.FindNode(rsMCID);
                                    if (rsMCNode != null && rsMCNode.ValueExists(VNMappedID))
                                    {
                                        long rsChanID = rsMCNode.ReadInt64(VNMappedID);
                                        Guid localMCID = RSMediaChannelsList.FirstOrDefault(x => x.MCIDRemote == rsChanID)?.LocalMCRegNodeID ?? Guid.Empty;
                                        if (localMCID != Guid.Empty)
                                        {
                                            Guid recChannelID = ElleviaRegistry.NewResourceGUID;
                                            elleviaRegistry.SetRecordingChannelSettings(eventNode.GetSubNode("DefaultTask", true).NodeID, ref recChannelID, localMCID, ElleviaEventRecordingMode.ercmStartRecording, false, 1000, GetDefaultMediaTaskParamsForStreaming(false));
                                        }
                                    }
                                }
                            }
                        }
                        // The new ID is returned even when no recording channel could be mapped,
                        // so the caller stores it and later imports go through UpdateLocalEvent.
                        return localEventID;
                    }
                }
            }

            return Guid.Empty;
        }

        /// <summary>
        /// Updates the number and name of an existing local channel. The enabled flag and
        /// description are read back from the local registry first so they keep their current
        /// values. Nothing is written if that read fails.
        /// </summary>
        private void UpdateLocalMediaChannel(RemoteServerMediaChannel localRSChannel)
        {
            if (localRSChannel != null)
            {
                Guid localMCID = localRSChannel.LocalMCRegNodeID;
                ElleviaRegistry elleviaRegistry = gCoreManager.GetSetupRegistry();
                if (elleviaRegistry != null && elleviaRegistry.GetMediaChannelSettings(localMCID, out long mcID, out long globalNr, out bool enabled, out string name, out string description) == ElleviaRegistryMacroResult.Ok)
                {
                    elleviaRegistry.SetMediaChannelSettings(ref localMCID, localRSChannel.MCGlobalNrLocal, enabled, localRSChannel.MCNameLocal, description);
                }
            }
        }

        /// <summary>
        /// Creates the local media channel for an imported remote channel. It copies the remote
        /// enabled flag and description, uses the local number and alias-prefixed name, and
        /// attaches it to the channel's generated hardware. Returns the new node ID, or Guid.Empty
        /// on any failed precondition.
        /// </summary>
        private Guid AddLocalMediaChannel(ElleviaRegistry rsSetup, MediaChannelInfoStruct rsChannel, RemoteServerMediaChannel localRSChannel)
        {
            long mcID, globalNr;
            bool enabled;
            string name, description;
            // rsChannel comes from a FirstOrDefault lookup in the caller and may be null; the
            // remote settings read is part of the same condition, so a failed read also returns
            // Guid.Empty.
            if (gCoreManager != null && gCoreResources != null && rsSetup != null && rsChannel != null && localRSChannel != null
                && rsSetup.GetMediaChannelSettings(rsChannel.MediaChannel, out mcID, out globalNr, out enabled, out name, out description) == ElleviaRegistryMacroResult.Ok)
            {
                ElleviaRegistry elleviaRegistry = gCoreManager.GetSetupRegistry();
                if (elleviaRegistry != null)
                {
                    ElleviaRegNode mcNode = elleviaRegistry.GetNode(KMediaChannelsList, true).CreateSubNodeAutoName();
                    if (mcNode != null)
                    {
                        Guid localMCID = mcNode.NodeID;
                        elleviaRegistry.SetMediaChannelSettings(ref localMCID, localRSChannel.MCGlobalNrLocal, enabled, localRSChannel.MCNameLocal, description);
                        // Local channel nodes carry the offset-shifted ID as MappedID, which is
                        // the local counterpart of the remote MappedID used for matching.
                        mcNode.WriteInt64(VNMappedID, localRSChannel.MCIDLocal);
                        // LocalHardwareRegNodeID holds the DSP ID returned by
                        // AddLocalHardwareModule, so the channel is assigned to that DSP.
                        elleviaRegistry.SetMediaChannelHardwareAssignment(mcNode.NodeID, localRSChannel.LocalHardwareRegNodeID);
                        // Permanent recording for the rest-of-time slot uses the recording task
                        // variant and passes false and 0.
                        elleviaRegistry.SetPermanentRecordingSettings(localMCID, ElleviaRegistry.RestOfTimeGUID, GetDefaultMediaTaskParamsForStreaming(false), false, 0u);
                        // Live streaming for the same slot uses the live variant, which runs only
                        // the default task.
                        elleviaRegistry.SetLiveStreamSettings(localMCID, ElleviaRegistry.RestOfTimeGUID, GetDefaultMediaTaskParamsForStreaming(true), false);

                        // Every user account except the sysadmin account gets a blocked-channel
                        // entry for the new channel with all six flags false.
                        foreach (UserAccountSettings account in gCoreResources.UserAccounts)
                        {
                            if (account.RegNode != ElleviaRegistry.SysadminGUID)
                            {
                                elleviaRegistry.SetBlockedMediaChannelSettings(account.RegNode, localMCID, false, false, false, false, false, false);
                            }
                        }
                        return localMCID;
                    }
                }
            }

            return Guid.Empty;
        }

        private Guid AddLocalHardwareModule(RemoteServerMediaChannel rsChannel)
        {
            if (gCoreManager != null && GCoreResources != null && rsChannel != null)
            {
                Guid hwModuleID = ElleviaRegistry.NewResourceGUID;
                ElleviaRegistry elleviaRegistry = gCoreManager.GetSetupRegistry();
                if (elleviaRegistry != null)
                {
                    string hwName = AutoGenerateUniqueHWName(VNLiveStreamProxy);
                    // A fresh random GUID string serves as the serial, so each call produces a
                    // distinct serial.
                    string hwSerial = Guid.NewGuid().ToString();
                    if (elleviaRegistry.SetHardwareModuleSettings(ref hwModuleID, hwSerial, true, hwName, VNTypePlugin, VNLiveStreamProxy) == ElleviaRegistryMacroResult.Ok)
                    {
                        // The DSP is created at index 0 with the firmware string shown; its ID is
                        // returned through the out parameter.
                        if (elleviaRegistry.SetHardwareDSPSettings(hwModuleID, out Guid dspID, 0, "fwtInitBoard:latest") == ElleviaRegistryMacroResult.Ok)
                        {
                            return dspID;
                        }
                    }
                }
            }

            return Guid.Empty;
        }

        /// <summary>
        /// Reconciles the local channel list with the remote registry in two passes. The first
        /// removes channels that are gone remotely; the second adds or refreshes the others and
        /// creates any missing local hardware and channel nodes. A null registry does nothing.
        /// </summary>
        private void UpdateRSMediaChannels(ElleviaRegistry rsReg)
        {
            if (rsReg != null)
            {
                GSetConfigurationObject rsConfig = new GSetConfigurationObject(rsReg);
                ElleviaRegistry elleviaRegistry = gCoreManager.GetSetupRegistry();

                // remove channels that no longer exist on the remote server
                foreach (RemoteServerMediaChannel remoteChannel in RSMediaChannelsList.ToList())
                {
                    // The loop walks a ToList snapshot, so removing from the bound list does not
                    // break the enumeration; a channel is removed when no remote channel has a
                    // MappedID equal to its MCIDRemote.
                    if (!rsConfig.MediaChannels.Any(x => x.MappedID == remoteChannel.MCIDRemote))
                    {
                        Console.WriteLine(remoteChannel.LocalHardwareRegNodeID);
                        // The local channel, its hardware and related resources are deleted first.
                        // Then the entry leaves the bound list under its lock, and finally its own
                        // record under this remote server is deleted.
                        remoteChannel.DeleteLocalResources();
                        lock (_rsMediaChanLock)
                        {
                            RSMediaChannelsList.Remove(remoteChannel);
                        }
                        if (elleviaRegistry != null)
                        {
                            elleviaRegistry.DeleteResource(remoteChannel.RSMediaChannelsRegNodeID);
                        }
                    }
                }

                // add or update channels
                foreach (MediaChannelInfoStruct remoteMC in rsConfig.MediaChannels)
                {
                    // Existing entries are matched on the remote channel number alone, so their
                    // local node IDs and hardware survive a re-import.
                    RemoteServerMediaChannel rsChannel = RSMediaChannelsList.FirstOrDefault(x => x.MCIDRemote == remoteMC.MappedID);
                    if (rsChannel == null)
                    {
                        // New entries get a fresh resource GUID as their own registry node ID and
                        // are added to the bound list before their values are set.
                        rsChannel = new RemoteServerMediaChannel(gCoreManager, ElleviaRegistry.NewResourceGUID);
                        rsChannel.SetRemoteServerRegNodeID(RemoteServerRegNodeID);
                        lock (_rsMediaChanLock)
                        {
                            RSMediaChannelsList.Add(rsChannel);
                        }
                    }
                    else
                    {
                        rsChannel.SetRemoteServerRegNodeID(RemoteServerRegNodeID);
                    }

                    // Suppresses per-property writes on the channel; the single Update after
                    // SetGlobalChanging(false) persists all values set in between.
                    rsChannel.SetGlobalChanging(true);
                    rsChannel.MCIDRemote = remoteMC.MappedID;
                    // Example: MappedID 12 with offset 1000 gives MCIDLocal 1012. The global
                    // number is copied unchanged and the name is prefixed with the alias.
                    rsChannel.MCIDLocal = remoteMC.MappedID + RemoteServerOffset;
                    rsChannel.MCGlobalNrRemote = remoteMC.GlobalNumber;
                    rsChannel.MCGlobalNrLocal = remoteMC.GlobalNumber;
                    rsChannel.MCNameRemote = remoteMC.Name;
                    rsChannel.MCNameLocal = RemoteServerAlias + "_" + remoteMC.Name;

                    // Hardware is generated only once per channel; if creation fails the ID stays
                    // empty and the next import tries again.
                    if (rsChannel.LocalHardwareRegNodeID == Guid.Empty)
                    {
                        rsChannel.LocalHardwareRegNodeID = AddLocalHardwareModule(rsChannel);
                    }

                    if (rsChannel.LocalMCRegNodeID == Guid.Empty)
                    {
                        // A local channel is created only when hardware exists to assign it to;
                        // otherwise it stays unlinked until a later import succeeds.
                        if (rsChannel.LocalHardwareRegNodeID != Guid.Empty)
                        {
                            MediaChannelInfoStruct rsMCInfo = rsConfig.MediaChannels.FirstOrDefault(x => x.MappedID == rsChannel.MCIDRemote);
                            rsChannel.LocalMCRegNodeID = AddLocalMediaChannel(rsReg, rsMCInfo, rsChannel);
                        }
                    }
                    else
                    {
                        // Already linked channels only get their number and name refreshed;
                        // hardware assignment, recording and live-stream settings are left as they
                        // are.
                        UpdateLocalMediaChannel(rsChannel);
                    }

                    rsChannel.SetGlobalChanging(false);
                    rsChannel.Update();
                }
            }
        }

        /// <summary>
        /// Connects with the stored credentials and, once connected, imports server info, media
        /// channels and ring buffers. If the connection result is not Connected afterwards, an
        /// error dialog is shown.
        /// </summary>
        private void ImportMediaChannelsExecute(object param)
        {
            string pass = RemoteServerPass;
            _ = HasPassword;
            // The stored, encoded password is handed over together with the same node-ID bytes
            // used to encode it; the parameters are disposed when the using block ends.
            using (ElleviaServerConnectParams connectParams = new ElleviaServerConnectParams(RemoteServerHostName, RemoteServerUser, pass, RemoteServerRegNodeID.ToByteArray()))
            {
                // Starts from a value that is not Connected, so the error dialog is also shown if
                // the work never reaches Connect.
                ElleviaServerConnectResult res = (ElleviaServerConnectResult)int.MaxValue;
                // The work runs with a modal progress window and reports progress messages; res is
                // read only after DoWorkWithModal returns.
                AsyncMessageWindow.DoWorkWithModal((IProgress<string> progress) =>
                {
                    progress.Report(string.Format(ElleviaStringTable.GetResourceString("str_RemoteServer_ConnectingToServer"), remoteServerHostName));
                    ElleviaServer server = new ElleviaServer(connectParams);
                    res = server.Connect();
                    if (res == ElleviaServerConnectResult.Connected)
                    {
                        progress.Report(string.Format(ElleviaStringTable.GetResourceString("str_RemoteServer_ConnectingEstablished"), remoteServerHostName));
                        ElleviaRegistry rsReg = server.CreateRegistry();
                        ElleviaRegistryReadRequest[] requests = new ElleviaRegistryReadRequest[1];
                        // A single read request for the root node is issued before any lookups, so
                        // the later calls that read the remote registry work on that read.
                        requests[0] = new ElleviaRegistryReadRequest("/", 0);
                        rsReg.ReadNodes(requests);

                        ElleviaServerInfo rsServerInfo = server.GetServerInfo();
                        // Server info is written first, then channels are reconciled, then ring
                        // buffers are added using the ring count and archive levels from the same
                        // info.
                        UpdateRSServerInfo(rsServerInfo);
                        UpdateRSMediaChannels(rsReg);
                        AddRSRingBuffers(rsReg, rsServerInfo);
                        // Disconnect runs only after a successful connect; Dispose runs on the
                        // server object either way.
                        server.Disconnect(-1);
                    }
                    server.Dispose();
                }, ElleviaStringTable.GetResourceString("str_Gerneral_Information"));

                if (res != ElleviaServerConnectResult.Connected)
                {
                    ShowConnectionErrorDialog(res);
                }
            }
        }

        /// <summary>
        /// Same two-pass reconcile as for media channels, but for events matched on their event
        /// type ID. New local events are created by AddLocalEvent and existing ones rewritten by
        /// UpdateLocalEvent.
        /// </summary>
        private void UpdateRSEvents(ElleviaRegistry rsReg)
        {
            GSetConfigurationObject rsConfig = new GSetConfigurationObject(rsReg);
            ElleviaRegistry elleviaRegistry = gCoreManager.GetSetupRegistry();

            // remove events that no longer exist on the remote server
            foreach (RemoteServerEvent remoteEvent in RSEventsList.ToList())
            {
                // An event is removed when no remote event has a type ID equal to its
                // EventIDRemote; the snapshot from ToList allows removal inside the loop.
                if (!rsConfig.Events.Any(x => x.Settings.EventTypeID == remoteEvent.EventIDRemote))
                {
                    remoteEvent.DeleteLocalResources();
                    lock (_rsEventLock)
                    {
                        RSEventsList.Remove(remoteEvent);
                    }
                    if (elleviaRegistry != null)
                    {
                        elleviaRegistry.DeleteResource(remoteEvent.RSEventsRegNodeID);
                    }
                }
            }

            // add or update events
            foreach (Event remoteEvent in rsConfig.Events)
            {
                RemoteServerEvent rsEvent = RSEventsList.FirstOrDefault(x => x.EventIDRemote == remoteEvent.Settings.EventTypeID);
                if (rsEvent == null)
                {
                    rsEvent = new RemoteServerEvent(gCoreManager, ElleviaRegistry.NewResourceGUID);
                    rsEvent.SetRemoteServerRegNodeID(RemoteServerRegNodeID);
                    lock (_rsEventLock)
                    {
                        RSEventsList.Add(rsEvent);
                    }
                }
                else
                {
                    rsEvent.SetRemoteServerRegNodeID(RemoteServerRegNodeID);
                }

                rsEvent.SetGlobalChanging(true);
                rsEvent.EventIDRemote = remoteEvent.Settings.EventTypeID;
                // Example: remote type ID 5 with offset 1000 gives local type ID 1005; the name
                // becomes the alias, an underscore and the remote name.
                rsEvent.EventIDLocal = remoteEvent.Settings.EventTypeID + RemoteServerOffset;
                rsEvent.EventNameLocal = RemoteServerAlias + "_" + remoteEvent.Name;
                rsEvent.EventNameRemote = remoteEvent.Name;

                // An event with no local node gets one created from the matching remote event;
                // otherwise the existing node is rewritten, including its recording channels.
                if (rsEvent.LocalEventRegNodeID == Guid.Empty)
                {
                    Event rsEventInfo = rsConfig.Events.FirstOrDefault(x => x.Settings.EventTypeID == rsEvent.EventIDRemote);
                    rsEvent.LocalEventRegNodeID = AddLocalEvent(rsReg, rsEventInfo, rsEvent);
                }
                else
                {
                    UpdateLocalEvent(rsReg, remoteEvent, rsEvent);
                }

                rsEvent.SetGlobalChanging(false);
                rsEvent.Update();
            }
        }

        /// <summary>
        /// Same connect and progress flow as the media-channel import, but it reconciles events
        /// instead of channels; ring buffers are added in both imports.
        /// </summary>
        private void ImportEventsExecute(object param)
        {
            string pass = RemoteServerPass;
            _ = HasPassword;
            using (ElleviaServerConnectParams connectParams = new ElleviaServerConnectParams(RemoteServerHostName, RemoteServerUser, pass, RemoteServerRegNodeID.ToByteArray()))
            {
                ElleviaServerConnectResult res = (ElleviaServerConnectResult)int.MaxValue;
                AsyncMessageWindow.DoWorkWithModal((IProgress<string> progress) =>
                {
                    progress.Report(string.Format(ElleviaStringTable.GetResourceString("str_RemoteServer_ConnectingToServer"), remoteServerHostName));
                    ElleviaServer server = new ElleviaServer(connectParams);
                    res = server.Connect();
                    if (res == ElleviaServerConnectResult.Connected)
                    {
                        progress.Report(string.Format(ElleviaStringTable.GetResourceString("str_RemoteServer_ConnectingEstablished"), remoteServerHostName));
                        ElleviaRegistry rsReg = server.CreateRegistry();
                        ElleviaRegistryReadRequest[] requests = new ElleviaRegistryReadRequest[1];
                        requests[0] = new ElleviaRegistryReadRequest("/", 0);
                        rsReg.ReadNodes(requests);

                        ElleviaServerInfo rsServerInfo = server.GetServerInfo();
                        UpdateRSServerInfo(rsServerInfo);
                        // Events are mapped onto RSMediaChannelsList as it stands, so channels
                        // imported earlier are the only ones their recording channels can link to.
                        UpdateRSEvents(rsReg);
                        AddRSRingBuffers(rsReg, rsServerInfo);
                        server.Disconnect(-1);
                    }
                    server.Dispose();
                }, ElleviaStringTable.GetResourceString("str_Gerneral_Information"));

                if (res != ElleviaServerConnectResult.Connected)
                {
                    ShowConnectionErrorDialog(res);
                }
            }
        }

        /// <summary>
        /// Makes sure the list has one entry for each remote ring index from 0 to DbeRingCount - 1
        /// and refreshes each entry's name. Entries are only added here, never removed.
        /// </summary>
        private void AddRSRingBuffers(ElleviaRegistry rsReg, ElleviaServerInfo rsServerInfo)
        {
            for (uint index = 0u; index < rsServerInfo.DbeRingCount; index++)
            {
                // Ring buffers are matched on their index only; with DbeRingCount 3, indexes 0, 1
                // and 2 are looked up.
                RemoteServerRingBuffer rsRingBuffer = RSRingBufferList.FirstOrDefault(x => x.RSRingBufferIndex == index);
                if (rsRingBuffer == null)
                {
                    rsRingBuffer = new RemoteServerRingBuffer(gCoreManager, index);
                    rsRingBuffer.SetRemoteServerRegNodeID(RemoteServerRegNodeID);
                    // Archive levels are copied from the remote server only when the entry is
                    // first created; existing entries keep theirs.
                    rsRingBuffer.SetRSDbeClassicArchiveLevels((byte)rsServerInfo.DbeClassicArchiveLevels);
                    // The remote classic settings for this index are read with the server's
                    // archive-level count and used to build the entry's archive levels.
                    rsReg.GetRingBufferClassicSettings(index, out List<ElleviaArchiveLevelClassic> archiveLevels, rsServerInfo.DbeClassicArchiveLevels);
                    rsRingBuffer.CreateArchiveLevelClassic(archiveLevels);
                    lock (_rsRingBufferLock)
                    {
                        RSRingBufferList.Add(rsRingBuffer);
                    }
                }
                else
                {
                    rsRingBuffer.SetRemoteServerRegNodeID(RemoteServerRegNodeID);
                }

                rsRingBuffer.SetGlobalChanging(true);
                rsReg.GetRingBufferSettings(index, out string ringBufferName, out ElleviaRingBufferMode ringBufferMode);
                rsRingBuffer.RSRingBufferName = ringBufferName;
                // The mode read from the remote server is not applied; every entry is set to the
                // classic mode.
                rsRingBuffer.RSRingBufferMode = ElleviaRingBufferMode.gbmClassic;
                rsRingBuffer.RSRingBufferIndex = index;
                rsRingBuffer.SetGlobalChanging(false);
                rsRingBuffer.Update();
            }
        }

        /// <summary>
        /// Lets the owner switch off registry writes for this entry while it assigns several
        /// properties; Update checks the flag.
        /// </summary>
        internal void SetGlobalChanging (bool gc)
        {
            this.globalChanging = gc;
        }

        /// <summary>
        /// Resets the connection and live-stream-proxy settings to their defaults, with user
        /// sysadmin, warning 4, error 7 and connection limit 10. Only the media-channel list is
        /// cleared; the event and ring-buffer lists keep their items.
        /// </summary>
        public void SetToDefault()
        {
            RemoteServerHostName = "";
            RemoteServerUser = "sysadmin";
            RemoteServerPass = "";
            ReplicateRemoteServer = false;

            LiveStreamProxyEnabled = true;
            LSPSendNotifications = false;
            LSPMaxWarning = 4;
            LSPMaxError = 7;
            LSPLimitConnection = 10;
            LSPEventForwarding = false;

            RSMediaChannelsList.Clear();
        }

        /// <summary>
        /// Shows a modal error dialog naming the host: a specific message for NetworkFailed and a
        /// generic one for every other result.
        /// </summary>
        internal void ShowConnectionErrorDialog(ElleviaServerConnectResult result)
        {
            DialogWindowBase dialog = new DialogWindowBase(DialogInfoType.ditError, DialogButtonStyle.dbsOk)
            {
                DialogHeader = ElleviaStringTable.GetResourceString("str_Gerneral_Error"),
                DialogContent = new MessageBoxControl()
                {
                    DialogMessage = string.Format(
                        (result == ElleviaServerConnectResult.NetworkFailed ?
                        ElleviaStringTable.GetResourceString("str_RemoteServer_ConnectionNetworkFailed") :
                        ElleviaStringTable.GetResourceString("str_RemoteServer_ConnectionFailed")),
                        remoteServerHostName),
                },
                DataContext = this,
                ShowInTaskbar = false,
            };
            dialog.Activate();
            // Showing through the application dispatcher puts the modal dialog on the UI thread;
            // the dialog result is discarded.
            _ = Application.Current.Dispatcher.Invoke(() => dialog.ShowDialog());
        }


        #region Read &  Write
        /// <summary>
        /// Writes the settings only when a manager exists and no global change is in progress, and
        /// marks the setup as changed only when the write succeeds. Every skipped or failed case
        /// returns Error.
        /// </summary>
        internal ElleviaRegistryMacroResult Update()
        {
            if (gCoreManager != null && globalChanging == false)
            {
                ElleviaRegistryMacroResult success = WriteToRegistry();
                if (success == ElleviaRegistryMacroResult.Ok)
                {
                    gCoreManager.SetSetupChanged(true, null);
                }
                return success;
            }

            return ElleviaRegistryMacroResult.Error;
        }

        /// <summary>
        /// Reloads this entry from the local registry with writes suppressed. It resets to
        /// defaults, reads general and proxy settings, then loads the channel, event and
        /// ring-buffer entries and selects the first channel and event.
        /// </summary>
        public void ReadRegistry()
        {
            globalChanging = true;
            // Called after globalChanging is set, so the default values it assigns are not written
            // back to the registry.
            SetToDefault();

            if (gCoreManager != null)
            {
                try
                {
                    ElleviaRegistry elleviaRegistry = gCoreManager.GetSetupRegistry();
                    if (elleviaRegistry != null)
                    {
                        // Read general
                        if (elleviaRegistry.GetRemoteServerSettings(remoteServerRegNodeID, out Int64 rso, out Int64 id, out string alias, out string hostn, out string user, out string pass, out bool repl, out bool lspE) == ElleviaRegistryMacroResult.Ok)
                        {
                            RemoteServerOffset = rso;
                            RemoteServerID = id;
                            RemoteServerAlias = alias;

                            RemoteServerHostName = hostn;
                            RemoteServerUser = user;
                            // The stored password is already encoded, so it goes straight to the
                            // property and not through SetServerPass.
                            RemoteServerPass = pass;

                            ReplicateRemoteServer = repl;

                            LiveStreamProxyEnabled = lspE;
                        }

                        // Read LiveStreamProxy Settings
                        if (elleviaRegistry.GetRSLiveStreamProxySettings(remoteServerRegNodeID, out bool send, out int maxw, out int maxe, out int limc, out bool forw) == ElleviaRegistryMacroResult.Ok)
                        {
                            LSPSendNotifications = send;
                            LSPMaxWarning = maxw;
                            LSPMaxError = maxe;
                            LSPLimitConnection = limc;
                            LSPEventForwarding = forw;
                        }

                        // Read RSMediaChannels
                        List<Guid> rsMCList = null;
                        if (elleviaRegistry.GetRSMediaChannelList(remoteServerRegNodeID, out rsMCList) == ElleviaRegistryMacroResult.Ok)
                        {
                            foreach (Guid idx in rsMCList)
                            {
                                RemoteServerMediaChannel tempC = new RemoteServerMediaChannel(gCoreManager, idx);
                                tempC.ReadRegistry();
                                // Each channel entry reads its own values from its node before it
                                // is added to the list.
                                RSMediaChannelsList.Add(tempC);
                            }
                        }
                        // FirstOrDefault yields null for an empty list, leaving nothing selected.
                        SelectedRSMediaChannelItem = RSMediaChannelsList.FirstOrDefault();

                        // Read RSEvents
                        List<Guid> rsEvList = null;
                        if (elleviaRegistry.GetRSEventList(remoteServerRegNodeID, out rsEvList) == ElleviaRegistryMacroResult.Ok)
                        {
                            foreach (Guid idx in rsEvList)
                            {
                                RemoteServerEvent tempC = new RemoteServerEvent(gCoreManager, idx);
                                tempC.ReadRegistry();
                                RSEventsList.Add(tempC);
                            }
                        }

                        // Read RSRingBuffer
                        ElleviaRegNode rsNode = elleviaRegistry.FindNode(remoteServerRegNodeID);
                        if (rsNode != null)
                        {
                            ElleviaRegNode rsRingBufferNode = rsNode.FindSubNode(kRSRingBufferList);
                            if (rsRingBufferNode != null)
                            {

                                // One entry per child node of the RingBuffers node, numbered by
                                // position: three child nodes give entries with indexes 0, 1 and
                                // 2.
                                for (UInt32 i = 0u; i < rsRingBufferNode.SubNodeCount; i++)
                                {
                                    // Unlike channels and events, the ring-buffer entry needs the
                                    // remote server node ID set before ReadRegistry.
                                    RemoteServerRingBuffer tempRB = new RemoteServerRingBuffer(gCoreManager, i);
                                    tempRB.SetRemoteServerRegNodeID(remoteServerRegNodeID);
                                    tempRB.ReadRegistry();
                                    RSRingBufferList.Add(tempRB);
                                }

                            }
                        }

                        // The event selection is set after ring buffers load, so it follows
                        // whatever events were read above.
                        SelectedRSEventItem = RSEventsList.FirstOrDefault();

                    }
                }
                catch
                {
                    // Any exception ends loading early and keeps the items loaded so far; the flag
                    // is also cleared after this block.
                    globalChanging = false;
                }
            }

            globalChanging = false;
        }

        /// <summary>
        /// Writes the general and live-stream-proxy settings in two registry calls. Returns Ok only
        /// when both succeed, and Error when either fails, when no registry is available or when an
        /// exception occurs.
        /// </summary>
        private ElleviaRegistryMacroResult WriteToRegistry()
        {
            if (gCoreManager != null)
            {
                ElleviaRegistry elleviaRegistry = gCoreManager.GetSetupRegistry();
                if (elleviaRegistry != null)
                {
                    try
                    {
                        // The node ID field is passed by ref, so the registry can assign it on
                        // first write; the proxy call then uses that same ID.
                        ElleviaRegistryMacroResult msgGen = elleviaRegistry.SetRemoteServerSettings(ref remoteServerRegNodeID, RemoteServerOffset, RemoteServerID, RemoteServerAlias, RemoteServerHostName, RemoteServerUser, RemoteServerPass, ReplicateRemoteServer, LiveStreamProxyEnabled);

                        ElleviaRegistryMacroResult msgLsp = elleviaRegistry.SetRSLiveStreamProxySettings(ref remoteServerRegNodeID, LSPSendNotifications, LSPMaxWarning, LSPMaxError, LSPLimitConnection, LSPEventForwarding);

                        return (msgGen == ElleviaRegistryMacroResult.Ok && msgLsp == ElleviaRegistryMacroResult.Ok ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.Error);
                    }
                    catch { }
                }
            }

            return ElleviaRegistryMacroResult.Error;
        }
        #endregion
               
        /// <summary>
        /// Asks each imported channel and event to delete its local resources; the list entries and
        /// ring buffers are left in place.
        /// </summary>
        internal void DeleteAllLocalResources()
        {
            if (gCoreManager != null)
            {
                ElleviaRegistry elleviaRegistry = gCoreManager.GetSetupRegistry();
                if (elleviaRegistry != null)
                {
                    foreach (RemoteServerMediaChannel rsMC in rsMediaChannelsList)
                    {
                        rsMC.DeleteLocalResources();
                    }
                    foreach (RemoteServerEvent rsEv in rsEventsList)
                    {
                        rsEv.DeleteLocalResources();
                    }
                }
            }
        }
    }
}
