/*
 * Holds view-model state for a failover setup screen. Its properties support undo/redo and report
 * each edit to the setup connection. VCAMetaData and GTectFailoverAlgorithm each wrap a single
 * setting: before storing a new value through SetPropertyUndoRedo, they tell the manager whether
 * it differs from the old one. VCAFailoverVM receives its manager through SetManagerObject and
 * subscribes to the manager's connection, config-form and system-settings events. On each relevant
 * event it drops its cached host and media-channel collections and raises change notifications, so
 * bindings read them again. Those collections are built lazily from the setup registry, and
 * removing a host clears it from any media channel still assigned to it.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.Components.WPF;
using Ellevia.GSharedUtilitiesNET;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ellevia.SetupVM.ControlsVM.VCAVM
{
    /// <summary>
    /// Carries an enabled flag and a depth stored in milliseconds; DepthDays reads and writes the
    /// same backing field in whole days.
    /// </summary>
    public class VCAMetaData : NotifyPropertyChangedBaseUndoRedo
    {
        /// <summary>
        /// May be null; edits are then stored and undoable but not reported to the manager.
        /// </summary>
        private IGCoreObjectsManager _setupConnection;

        public VCAMetaData(UndoRedoCommandList undoRedoCommandList, IGCoreObjectsManager setupConnection, bool? isEnabled = false, long? depth = null) : base(undoRedoCommandList)
        {
            _isEnabled = isEnabled;
            _depth = depth;
            _setupConnection = setupConnection;
        }

        private bool? _isEnabled;

        public bool? IsEnabled
        {
            get => _isEnabled;
            set
            {
                if (_setupConnection != null)
                {
                    // Passes the comparison result on every assignment, so assigning the current
                    // value again sends false rather than skipping the call.
                    _setupConnection.SetSetupChanged(value != _isEnabled);
                }
                SetPropertyUndoRedo(ref _isEnabled, value);
            }
        }

        private long? _depth;

        public long? Depth {
            get => _depth;
            set
            {
                if (_setupConnection != null)
                {
                    _setupConnection.SetSetupChanged(value != _depth);
                }
                SetPropertyUndoRedo(ref _depth, value);
                // Depth and DepthDays share _depth, so a change in milliseconds must also refresh
                // bindings on the day view.
                ExecuteNotifyChanged(nameof(DepthDays));
            }
        }

        public long? DepthDays
        {
            get
            {
                const long millis_in_day = 24*60*60*1000;
                // Integer division truncates: 129,600,000 ms (1.5 days) reads as 1, and a null
                // depth reads as null.
                return _depth / millis_in_day;
            }
            set
            {
                if (_setupConnection != null)
                {
                    // Compares against the truncated day count, so setting 1 while the depth is
                    // 1.5 days reports no change, even though the stored value becomes exactly
                    // 86,400,000 ms.
                    _setupConnection.SetSetupChanged(value != DepthDays);
                }

                // Converts days back to milliseconds, so 2 becomes 172,800,000; a null value
                // stores null through lifted nullable arithmetic.
                SetPropertyUndoRedo(ref _depth, value * 24 * 60 * 60 * 1000);
                ExecuteNotifyChanged(nameof(DepthDays));
            }
        }
    }

    /// <summary>
    /// One failover algorithm entry: a type fixed at construction plus an undo-aware enabled flag.
    /// </summary>
    public class GTectFailoverAlgorithm : NotifyPropertyChangedBaseUndoRedo
    {
        protected GTectFailoverAlgorithmTypes _Type;
        protected bool? _isEnabled;
        protected IGCoreObjectsManager _setupConnection;

        public GTectFailoverAlgorithm(
            UndoRedoCommandList undoRedoCommandList, 
            IGCoreObjectsManager setupConnection,
            GTectFailoverAlgorithmTypes type,
            bool isEnabled = false) : base(undoRedoCommandList)
        {
            _Type = type;
            _isEnabled = isEnabled;
            _setupConnection = setupConnection;
        }

        public GTectFailoverAlgorithmTypes Type => _Type;

        public string Name => AlgorithmTypeToString(_Type);

        public bool? IsEnabled
        {
            get => _isEnabled;
            set
            {
                if (_setupConnection != null)
                {
                    _setupConnection.SetSetupChanged(value != _isEnabled);
                }
                SetPropertyUndoRedo(ref _isEnabled, value);
            }
        }

        /// <summary>
        /// SV is shown as "CPA". Any value outside the five listed cases throws
        /// ArgumentOutOfRangeException, and that exception also surfaces through Name.
        /// </summary>
        public static string AlgorithmTypeToString(GTectFailoverAlgorithmTypes Type)
        {
            switch (Type)
            {
                case GTectFailoverAlgorithmTypes.AD:
                    return "AD";
                case GTectFailoverAlgorithmTypes.VMX:
                    return "VMX";
                case GTectFailoverAlgorithmTypes.VMD:
                    return "VMD";
                case GTectFailoverAlgorithmTypes.SV:
                    return "CPA";
                case GTectFailoverAlgorithmTypes.AI:
                    return "AI";
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }

    /// <summary>
    /// Nothing loads until SetManagerObject has run; before that, Hosts, SelectHosts, MediaChannels
    /// and SelectMediaChannels all return null.
    /// </summary>
    public class VCAFailoverVM : NotifyPropertyChangedBaseUndoRedo,IGcoreObjectsHandler
    {
        private IGCoreObjectsManager gCoreManager;

        private GTectAnalyticHostCollection _Hosts;
        private GTectSelectedAnalyticHostCollection _selectHosts;

        /// <summary>
        /// Static, so every instance shares it; Update sets it for the span of its notifications
        /// and resets it to false afterwards.
        /// </summary>
        public static bool GlobalSettingsChanged = false; 
        
        public VCAFailoverVM() : base(new UndoRedoCommandList())
        {
            try
            {
                // Replaces the undo list handed to the base constructor with the one GetCurrent
                // returns; if that call throws, the object keeps the list created for the base
                // constructor.
                SetNewUndoRedoList( GetCurrent());
            }
            catch (Exception es)
            {

            }
        }

        protected void Update(bool SystemSettingsChange = false)
        {
            GlobalSettingsChanged = SystemSettingsChange;
            ExecuteNotifyChanged(nameof(SetupConfiguration));
            if (SystemSettingsChange)
            {
                // The caches are cleared before the notifications below, so when bindings read
                // Hosts and MediaChannels again, both are rebuilt from the registry; the two
                // selection collections are kept.
                _MediaChannels = null;
                _Hosts = null;
            }
            ExecuteNotifyChanged(nameof(Hosts));
            ExecuteNotifyChanged(nameof(SelectHosts));
            ExecuteNotifyChanged(nameof(MediaChannels));
            ExecuteNotifyChanged(nameof(SelectMediaChannels));
            ExecuteNotifyChanged(nameof(Status));
            GlobalSettingsChanged = false;
        }


        public void SetManagerObject(IGCoreObjectsManager manager)
        {
            gCoreManager = manager;
            gCoreManager.ConnectionChangeEvent += OnConnectionChangeEvent;
            gCoreManager.ConfigControlChangeEvent += OnConfigControlChangeEvent;
            gCoreManager.SystemSettingsChangedEvent += OnSystemSettingsChangeEvent;
            // Passing true forces the first full load once the manager is known.
            Update(true);
        }

        public void OnConnectionChangeEvent(object sender, EventArgs e)
        {
            var evt = (e as ConnectionChangeEventArgs).NotificationType;
            // Only the three listed notification types trigger a reload; all others are ignored.
            switch (evt)
            {
                case ConnectionChangeType.cctSelectedConnectionStatusChanged:
                case ConnectionChangeType.cctSelectedConnectionChanged:
                case ConnectionChangeType.cctConnectionStatusChanged:
                    {
                        Update(true);
                        break;
                    }
                default:
                    break;
            }
        }
        public void OnSystemSettingsChangeEvent(object sender, EventArgs e)
        {
            Update(true);
        }
        public void OnConfigControlChangeEvent(object sender, EventArgs e)
        {
            // Reacts only to the failover config form; notifications about other forms leave the
            // caches intact.
            if ((e as ConfigControlChangeEventArgs).ControlType == ConfigControlType.cctVCAFailoverConfigForm)
            {
                Update(true);
            }
        }
        

        public GTectAnalyticHostCollection Hosts {
            get
            {
                // Built once and cached until Update(true) clears it; it stays null while no
                // manager or registry is available.
                if (_Hosts == null)
                {
                    if( gCoreManager != null && gCoreManager.GetSetupRegistry() != null)
                    {
                        // If the registry call fails, a collection is still created without a host
                        // list, so later reads do not query the registry again until the cache is
                        // cleared.
                        if (gCoreManager.GetSetupRegistry().GetGTectFailoverHosts(out List<Guid> Hosts) == ElleviaRegistryMacroResult.Ok)
                        {
                            _Hosts = new GTectAnalyticHostCollection(GetCurrent(), gCoreManager, SelectHosts, Hosts.Select(x => new GTectAnalyticHost(GetCurrent(), gCoreManager, null, x)));
                            foreach (var host in _Hosts)
                            {
                                // Each host keeps a reference back to the collection that owns it.
                                host.GTectAnalyticHostCollection = _Hosts;
                            }
                        } else
                            _Hosts = new GTectAnalyticHostCollection(GetCurrent(), gCoreManager, SelectHosts, null);
                        
                        ExecuteNotifyChanged(nameof(SelectHosts));
                        // The removal handler is attached when this collection is created, so each
                        // rebuilt cache gets its own subscription.
                        _Hosts.CollectionChanged += Hosts_CollectionChanged;
                    }
                }
                return _Hosts;
            }
        }

        public GTectSelectedAnalyticHostCollection SelectHosts
        {
            get
            {
                if (gCoreManager != null && gCoreManager.GetSetupRegistry() != null)
                {
                    // Created once and not cleared by Update, so the same selection object
                    // survives reloads of Hosts.
                    _selectHosts = _selectHosts ?? new GTectSelectedAnalyticHostCollection(GetCurrent(), gCoreManager);
                }
                return _selectHosts;
            }
        }

        private void Hosts_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Acts only on removals, and only while both caches exist: every media channel whose
            // assigned host is no longer in Hosts has that host cleared.
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove && _MediaChannels != null && _Hosts != null)
            {
                var unsel = _MediaChannels.Where(x => x.AnalyticHost != null && !_Hosts.Contains(x.AnalyticHost));
                foreach (var mediachannel in unsel)
                {
                    mediachannel.AnalyticHost = null;
                }
            }
        }

        public GSetConfigurationObject SetupConfiguration
        {
            get
            {
                return new GSetConfigurationObject(gCoreManager);
            }
        }

        /// <summary>
        /// An iterator, so no registry access happens until the returned sequence is enumerated.
        /// </summary>
        protected IEnumerable<GTectFailoverMediaChannel> CreatGTectFailoverMediaChannelList()
        {
            var reg = gCoreManager.GetSetupRegistry();
            // Reading Hosts here also builds the host cache if it is empty, so channels can be
            // matched to hosts below.
            if (reg != null && Hosts != null)
            {
                // Lists failover media-channel entries by querying with Guid.Empty as the host.
                if (reg.GetGTectFailoverMediaChannelsOnHost(Guid.Empty, out List<Guid> mediaChannelGuids)
                    == ElleviaRegistryMacroResult.Ok)
                {
                    foreach (var mcGuid in mediaChannelGuids)
                    {
                        // A failed lookup ends the whole sequence, dropping that entry and every
                        // entry after it.
                        if (reg.GetGTectFailoverMediaChannel(mcGuid, out Guid MediaChannelGuid) != ElleviaRegistryMacroResult.Ok)
                            yield break;

                        // SetupConfiguration creates a new configuration object on each access, so
                        // every iteration builds one.
                        var mcinfo = SetupConfiguration.MediaChannels.FirstOrDefault(x => x.MediaChannel == MediaChannelGuid);
                        // The entry's "Host" link names its host; a missing node, link or matching
                        // host leaves host null, and the channel is still yielded without a host.
                        var HostNode = reg.FindNode(mcGuid)?.ReadLink("Host");
                        var host = Hosts.FirstOrDefault(x => x.HostGuid == HostNode?.NodeID);
                        // Entries whose channel is absent from the configuration are skipped, and
                        // the loop continues.
                        if (mcinfo != null)
                            yield return new GTectFailoverMediaChannel(GetCurrent(), gCoreManager, mcinfo, host, mcGuid);
                    }
                }
            }
        }

        private GTectFailoverMediaChannelCollection _MediaChannels;
        public GTectFailoverMediaChannelCollection MediaChannels
        {
            get
            {
                if (gCoreManager?.GetSetupRegistry() != null)
                {
                    // Built once and cached until Update(true) clears it.
                    _MediaChannels = _MediaChannels ?? new GTectFailoverMediaChannelCollection(GetCurrent(), gCoreManager, CreatGTectFailoverMediaChannelList(), SelectMediaChannels); 
                    // Raised on every read while a registry is available, not only when the cache
                    // is first built.
                    ExecuteNotifyChanged(nameof(SelectMediaChannels));
                }
                return _MediaChannels;
            }
        }

        private GTectFailoverSelectedMediaChannelCollection _selectMediaChannels;
        public GTectFailoverSelectedMediaChannelCollection SelectMediaChannels
        {
            get
            {
                if (gCoreManager != null && gCoreManager.GetSetupRegistry() != null)
                {
                    _selectMediaChannels = _selectMediaChannels ?? new GTectFailoverSelectedMediaChannelCollection(GetCurrent(), gCoreManager);
                }
                return _selectMediaChannels;
            }
        }
        /// <summary>
        /// A new status object is created on each read, so a Status notification makes bindings
        /// fetch fresh state.
        /// </summary>
        public GTectFailoverStatus Status
        {
            get
            {
                return new GTectFailoverStatus(gCoreManager);
            }
        }

    }
}
