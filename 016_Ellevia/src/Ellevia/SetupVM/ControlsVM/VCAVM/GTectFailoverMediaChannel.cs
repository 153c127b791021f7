/*
 * View model for one failover media channel, backed by a node in the setup registry. The
 * constructor creates that node when no GUID is given. It then reads the node's enable flag, the
 * VCA metadata and one algorithm entry per GTectFailoverAlgorithmTypes value, and subscribes to
 * their changes. From then on every edit goes straight back to the registry through WriteVCAMeta,
 * WriteAlgorithms or the registry setters, and the setup connection is flagged as changed.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.Components.WPF;
using Ellevia.GSharedUtilitiesNET;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Ellevia.SetupVM.ControlsVM.VCAVM
{
    public class GTectFailoverMediaChannel : NotifyPropertyChangedBaseUndoRedo, IGTectFailoverMediaChannel
    {
        #region Members

        protected IGCoreObjectsManager _SetupConnection;
        protected VCAMetaData _MetaData;
        protected MediaChannelInfoStruct _MediaChannelInfoStruct;
        /// <summary>
        /// Starts as true so that a newly created registry node is added as enabled. The
        /// constructor then overwrites it from the node's Enable value.
        /// </summary>
        protected bool _isActive = true;

        protected GTectAnalyticHost _AnalyticHost;
        protected IEnumerable<GTectFailoverAlgorithm> _Algorithm;

        /// <summary>
        /// Guid.Empty means the channel has no registry node yet. The constructor replaces it with
        /// the GUID the registry returns.
        /// </summary>
        protected Guid _FailoverMediaChannelGuid = Guid.Empty;

        #endregion

        #region Constructors

        /// <summary>
        /// failoverMediaChannelGuid defaults to Guid.Empty, which makes the constructor add a new
        /// node. Passing an existing GUID reuses that node instead.
        /// </summary>
        public GTectFailoverMediaChannel(UndoRedoCommandList undoRedoCommandList, IGCoreObjectsManager setupConnection, MediaChannelInfoStruct mediaChannelInfoStruct, GTectAnalyticHost analyticHost = null, Guid failoverMediaChannelGuid = new Guid())
            : base(undoRedoCommandList)
        {
            if (setupConnection == null)
            {
                throw new ArgumentException("setupConnection is null");
            }
            if (mediaChannelInfoStruct == null)
            {
                throw new ArgumentException("media channel info struct is null");
            }

            _SetupConnection = setupConnection;
            _MediaChannelInfoStruct = mediaChannelInfoStruct;
            _AnalyticHost = analyticHost;
            _FailoverMediaChannelGuid = failoverMediaChannelGuid;
            var Registry = setupConnection.GetSetupRegistry();
            if (Registry != null)
            {
                if (_FailoverMediaChannelGuid == Guid.Empty)
                {
                    // The new node is added with an empty host GUID, and the registry hands back
                    // its GUID through the out parameter.
                    Registry.AddGTectFailoverMediaChannelsOnHost(Guid.Empty, MediaChannelInfoStruct.MediaChannel, _isActive, out _FailoverMediaChannelGuid);
                }
                var Node = Registry.FindNode(_FailoverMediaChannelGuid);
                // Falls back to false when the node or its Enable value is missing.
                _isActive = Node != null && Node.ValueExists("Enable") ? Node.ReadBool("Enable") : false;
            }

            _MetaData = ReadVCAMetaData();
            // ToList fixes one set of algorithm objects. ReadAlgorithms is an iterator, so
            // enumerating it again would build fresh objects without the handlers attached below.
            _Algorithm = ReadAlgorithms().ToList();

            foreach (var Algo in _Algorithm)
            {
                // A change to any single algorithm rewrites the enable flags of all algorithms to
                // the registry.
                Algo.PropertyChanged += ((object sender, PropertyChangedEventArgs args) => {
                    WriteAlgorithms(_Algorithm);
                    _SetupConnection.SetSetupChanged(true);
                });
            }
        }

        #endregion

        #region Properties

        public MediaChannelInfoStruct MediaChannelInfoStruct
        {
            get
            {
                return _MediaChannelInfoStruct;
            }
        }

        public IEnumerable<GTectFailoverAlgorithm> Algorithm
        {
            get
            {
                return _Algorithm;
            }
        }

        public VCAMetaData MetaData
        {
            get
            {
                return _MetaData;
            }
        }

        public string ListItemDisplayName
        {
            get
            {
                return MediaChannelInfoStruct.Name;
            }
        }

        public Guid Guid
        {
            get
            {
                return _FailoverMediaChannelGuid;
            }
         }

        public bool IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                // The comparison runs before SetPropertyUndoRedo stores the value, so setting the
                // same value passes false.
                _SetupConnection.SetSetupChanged(value != _isActive);
                SetPropertyUndoRedo(ref _isActive, value);
                var Registry = _SetupConnection.GetSetupRegistry();
                Registry?.SetGTectFailoverMediaChannelEnabled(_FailoverMediaChannelGuid, value);
            }
        }

        public GTectAnalyticHost AnalyticHost
        {
            get
            {
                return _AnalyticHost;
            }
            set
            {
                // The whole setter is skipped when no registry is available or
                // VCAFailoverVM.GlobalSettingsChanged is set. In that case the new host is not
                // stored and no notification is raised.
                var Registry = _SetupConnection.GetSetupRegistry();
                if (Registry != null && !VCAFailoverVM.GlobalSettingsChanged)
                {
                    var Node = Registry.FindNode(_FailoverMediaChannelGuid);
                    if (Node != null)
                    {
                        // The old Host value is deleted before the link is recreated. A null host
                        // passes a null target node to CreateLink.
                        Node.DeleteValue("Host");
                        Node.CreateLink("Host", value != null ? Registry.FindNode(value.HostGuid) : null, ElleviaLinkIntegrity.GliDeleteLink);
                    }
                    // The metadata and algorithm settings are written again together with the host
                    // link.
                    WriteVCAMeta(_MetaData);
                    WriteAlgorithms(_Algorithm);
                    // This must run before the assignment below, because it compares against the
                    // old host.
                    _SetupConnection.SetSetupChanged(_AnalyticHost != value);
                    _AnalyticHost = value;
                    ExecuteNotifyChanged("AnalyticHost");
                }
            }
        }

       

        #endregion

        #region read/write
        protected VCAMetaData ReadVCAMetaData()
        {
            var Registry = _SetupConnection?.GetSetupRegistry();
            Boolean isEnabled = false;
            // Default depth used when no registry is available. WriteVCAMeta uses the same value
            // as its fallback for a null Depth.
            long depth = 1296000;

            Registry?.GetGTectFailoverVCAMetaDataSettings(_FailoverMediaChannelGuid, out isEnabled, out depth);

            var NewMetaData = new VCAMetaData(GetCurrent(), _SetupConnection, isEnabled, depth);
            // The handler writes _MetaData, not NewMetaData. They are the same object once the
            // constructor stores the result.
            NewMetaData.PropertyChanged += ((object sender, PropertyChangedEventArgs args) => {
                WriteVCAMeta(_MetaData);
                _SetupConnection.SetSetupChanged(true);
            });

            return NewMetaData; 
        }

        protected IEnumerable<GTectFailoverAlgorithm> ReadAlgorithms()
        {
            var Registry = _SetupConnection?.GetSetupRegistry();
            // Yields one algorithm per enum value, in enum order. Each one's enable flag is read
            // from the registry, or is false when there is no registry.
            foreach (GTectFailoverAlgorithmTypes AlgoEnum in Enum.GetValues(typeof(GTectFailoverAlgorithmTypes)))
            {
                bool isEnabled = false;
                Registry?.IsGTectFailoverVCAAlgorithmsEnable(_FailoverMediaChannelGuid, GTectFailoverAlgorithm.AlgorithmTypeToString(AlgoEnum), out isEnabled);

                yield return new GTectFailoverAlgorithm(GetCurrent(), _SetupConnection, AlgoEnum, isEnabled);
            }
        }

        protected Boolean WriteVCAMeta(VCAMetaData MetaData)
        {
            var Registry = _SetupConnection.GetSetupRegistry();
            // A null IsEnabled is written as false and a null Depth as the default depth. The
            // method returns false when there is no registry or the call does not return Ok.
            return Registry != null  ? Registry.SetGTectFailoverVCAMetaDataSettings(_FailoverMediaChannelGuid, MetaData.IsEnabled ?? false, MetaData.Depth ?? 1296000) == ElleviaRegistryMacroResult.Ok : false;            
        }

        protected Boolean WriteAlgorithms(IEnumerable<GTectFailoverAlgorithm> Algorithm)
        {
            var Registry = _SetupConnection.GetSetupRegistry();
            if (Registry != null)
            {
                foreach (var Algo in Algorithm)
                {
                    // Stops at the first failed write. Algorithms written before the failure keep
                    // their new values.
                    if (Registry.SetGTectFailoverVCAAlgorithmsEnable(_FailoverMediaChannelGuid, Algo.Name, Algo.IsEnabled ?? false) != ElleviaRegistryMacroResult.Ok)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        #endregion

    }
}
