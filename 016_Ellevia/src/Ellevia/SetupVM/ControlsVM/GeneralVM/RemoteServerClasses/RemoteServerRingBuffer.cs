/*
 * Models a remote server's ring buffer and its classic archive levels as bindable view models over
 * the setup registry. Each RingBufferArchiveLevel holds one level's depth, priority and
 * auto-delete flag. When one is edited, it calls back into the owning RemoteServerRingBuffer's
 * Update, which rewrites the buffer name, the mode and the complete level list in one go.
 * ReadRegistry loads the name, the mode, the classic level count and the levels themselves while
 * globalChanging suppresses writes. CreateArchiveLevelClassic instead builds levels from a
 * supplied list, with depths stepped in 15-day increments. A level is wired to Update only after
 * its fields are filled, so building levels never triggers a write.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.Components.WPF;
using Ellevia.GSharedUtilitiesNET;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;

namespace Ellevia.SetupVM.ControlsVM.GeneralVM.RemoteServerClasses
{
    /// <summary>
    /// One archive level entry. It has no registry access of its own and reaches the registry only
    /// through UpdateCallback.
    /// </summary>
    public class RingBufferArchiveLevel : NotifyPropertyChangedBase
    {
        #region Private Members
        long archiveLevelID;
        uint archiveLevelDepthInMinutes;
        bool alPriority;
        bool alAutoDelete;

        /// <summary>
        /// Matches the signature of RemoteServerRingBuffer.Update, so the owner can register its
        /// own Update as the callback.
        /// </summary>
        internal delegate ElleviaRegistryMacroResult UpdateRegistryDelegate();
        internal UpdateRegistryDelegate updateCallback = null;
        #endregion

        #region Public Properties
        /// <summary>
        /// Shows the level number, for example "2" for the second level.
        /// </summary>
        public string ListItemDisplayName
        {
            get { return this.ArchiveLevelID.ToString(); }
        }

        /// <summary>
        /// ArchiveLevelID is not among the values WriteToRegistry sends. Changing it triggers a
        /// full rewrite, but the stored levels are ordered only by their position in the list.
        /// </summary>
        public long ArchiveLevelID { get => archiveLevelID; set { archiveLevelID = value; ExecuteNotifyChanged("ArchiveLevelID"); if(!_inDesignMode) UpdateArchiveLevel(); } }
        /// <summary>
        /// Setting the total depth notifies the three split views but does not call
        /// UpdateArchiveLevel, so it never writes on its own. The day, hour and minute setters do
        /// write.
        /// </summary>
        public uint ArchiveLevelDepthInMinutes { get => archiveLevelDepthInMinutes; set
            {
                archiveLevelDepthInMinutes = value; 
                ExecuteNotifyChanged("ArchiveLevelDepthInMinutes");
                ExecuteNotifyChanged("ALDepthDays");
                ExecuteNotifyChanged("ALDepthHours");
                ExecuteNotifyChanged("ALDepthMinutes");
            }
        }
        /// <summary>
        /// Days, hours and minutes are all derived from one minute count. For 1530 minutes: days =
        /// 1530 / 1440 = 1, hours = (1530 % 1440) / 60 = 1, minutes = 1530 % 60 = 30.
        /// </summary>
        public uint ALDepthDays
        {
            get { return archiveLevelDepthInMinutes / 1440; }
            // Rebuilds the total from the new days plus the current hours and minutes, which are
            // read before the field is overwritten. With 1530 minutes and days set to 2, the
            // result is 2880 + 60 + 30 = 2970.
            set { archiveLevelDepthInMinutes = value * 24 * 60 + ALDepthHours * 60 + ALDepthMinutes; ExecuteNotifyChanged("ALDepthDays"); if (!_inDesignMode) UpdateArchiveLevel();
            }
        }
        public uint ALDepthHours
        {
            get { return (archiveLevelDepthInMinutes % 1440) / 60; }
            // Values beyond a unit's range carry over. Setting hours to 25 on 1530 minutes gives
            // 1440 + 1500 + 30 = 2970, which reads back as 2 days, 1 hour and 30 minutes.
            set { archiveLevelDepthInMinutes = ALDepthDays * 24 * 60 + value * 60 + ALDepthMinutes; ExecuteNotifyChanged("ALDepthHours"); if (!_inDesignMode) UpdateArchiveLevel();
            }
        }
        public uint ALDepthMinutes
        {
            get { return (archiveLevelDepthInMinutes % 60); }
            // Same rebuild for minutes. Setting 90 minutes on 1530 gives 1440 + 60 + 90 = 1590,
            // which reads back as 1 day, 2 hours and 30 minutes.
            set { archiveLevelDepthInMinutes = ALDepthDays * 24 * 60 + ALDepthHours * 60 + value; ExecuteNotifyChanged("ALDepthMinutes"); if (!_inDesignMode) UpdateArchiveLevel();
            }
        }

        /// <summary>
        /// Stored here as a bool, but written to the registry as an integer through
        /// Convert.ToInt32: 1 for true, 0 for false.
        /// </summary>
        public bool ALPriority { get => alPriority; set { alPriority = value; ExecuteNotifyChanged("ALPriority"); if (!_inDesignMode) UpdateArchiveLevel(); } }
        public bool ALAutoDelete { get => alAutoDelete; set { alAutoDelete = value; ExecuteNotifyChanged("ALAutoDelete"); if (!_inDesignMode) UpdateArchiveLevel(); } }
        internal UpdateRegistryDelegate UpdateCallback { get => updateCallback; set { updateCallback = value; } }
        #endregion

        #region Private Methods
        /// <summary>
        /// Does nothing until the owner assigns UpdateCallback, which is how newly built levels
        /// stay silent while their properties are filled.
        /// </summary>
        private void UpdateArchiveLevel()
        {
            if (UpdateCallback != null)
                UpdateCallback();

        }

        #endregion
        #region Constructor
        /// <summary>
        /// Field initializers run before the constructor whatever their position in the class, so
        /// this is set before any property setter can run.
        /// </summary>
        private bool _inDesignMode = DesignerProperties.GetIsInDesignMode(new System.Windows.DependencyObject());

        public RingBufferArchiveLevel()
        {

        }
        #endregion
    }

    // This class is a GEVISCOPE specific class for GSetup creation
    public class RemoteServerRingBuffer : NotifyPropertyChangedBase
    {
        /// <summary>
        /// Value name on the remote server node that holds the number of classic archive levels.
        /// </summary>
        const string VNDbeClassicArchiveLevels = "DbeClassicArchiveLevels";
        /// <summary>
        /// While true, Update returns Error without writing. ReadRegistry holds it for the whole
        /// load, so no level or property is written back during it.
        /// </summary>
        private bool globalChanging = false;

        // Data objects and manager
        private IGCoreObjectsManager gCoreManager = null;
        private GSetConfigurationObject gCoreResources = null;
        // Parameters of Remote Server ringbuffer list element
        private uint rsRingBufferIndex;
        /// <summary>
        /// Count of classic archive levels read from the registry, narrowed to a byte. It tells
        /// GetRSRingBufferClassicSettings how many levels to fetch.
        /// </summary>
        private byte rsDbeClassicArchiveLevels;
        private string rsRingBufferName;
        private ElleviaRingBufferMode rsRingBufferMode;
        private Guid remoteServerRegNodeID;

        /// <summary>
        /// Captions for the selectable ring buffer modes. It has one entry, for the classic mode.
        /// </summary>
        public Dictionary<ElleviaRingBufferMode, string> RSRingBufferModeWithCaptions { get; } = new Dictionary<ElleviaRingBufferMode, string>()
        {
            { ElleviaRingBufferMode.gbmClassic, "Classic mode" },
        };

        /// <summary>
        /// Changing the selection only raises a notification and does not touch the registry.
        /// </summary>
        public RingBufferArchiveLevel SelectedArchiveLevel { get => selectedArchiveLevel; set { selectedArchiveLevel = value; ExecuteNotifyChanged("SelectedArchiveLevel"); } }
        /// <summary>
        /// Exposes the live list. Its order is the order in which levels are written to the
        /// registry.
        /// </summary>
        public ObservableCollection<RingBufferArchiveLevel> RBArchiveLevelList { get => rbArchiveLevelList; }

        private RingBufferArchiveLevel selectedArchiveLevel;
        private ObservableCollection<RingBufferArchiveLevel> rbArchiveLevelList = new ObservableCollection<RingBufferArchiveLevel>();

        /// <summary>
        /// Computed once per instance. In a designer it keeps the setters from calling Update.
        /// </summary>
        private bool _inDesignMode = DesignerProperties.GetIsInDesignMode(new System.Windows.DependencyObject());


        // define the constructor

        public RemoteServerRingBuffer(IGCoreObjectsManager manager, uint ringBufferIndex)
        {
            gCoreManager = manager;
            GCoreResources = new GSetConfigurationObject(manager);
            // The ring buffer index and the parent server ID together key every read and write.
            // The server ID is supplied separately through SetRemoteServerRegNodeID.
            rsRingBufferIndex = ringBufferIndex;
        }

        #region Properties

        public GSetConfigurationObject GCoreResources
        {
            get { return gCoreResources; }
            set { gCoreResources = value; ExecuteNotifyChanged("GCoreResources"); }
        }

        public string ListItemDisplayName
        {
            get { return this.RSRingBufferName; }
        }
        public uint RSRingBufferIndex
        {
            get { return rsRingBufferIndex; }
            set
            {
                // The write that follows uses the new index as its key.
                rsRingBufferIndex = value;
                ExecuteNotifyChanged("RSRingBufferIndex");
                if (!_inDesignMode)
                    UpdateRemoteServerRingBuffer();
            }
        }

        public byte RSDbeClassicArchiveLevels
        {
            get { return rsDbeClassicArchiveLevels; }
            // Not changeable !!!, use SetRSDbeClassicArchiveLevels
        }

        /// <summary>
        /// Internal counterpart to the read-only property. It only stores the count and writes
        /// nothing.
        /// </summary>
        internal void SetRSDbeClassicArchiveLevels(byte count) { rsDbeClassicArchiveLevels = count; }

        public string RSRingBufferName
        {
            get { return rsRingBufferName; }
            set
            {
                rsRingBufferName = value;
                ExecuteNotifyChanged("RSRingBufferName");
                if(!_inDesignMode)
                    UpdateRemoteServerRingBuffer();
            }

        }

        public ElleviaRingBufferMode RSRingBufferMode
        {
            get { return rsRingBufferMode; }
            set
            {
                rsRingBufferMode = value;
                ExecuteNotifyChanged("RSRingBufferMode");
                if (!_inDesignMode)
                    UpdateRemoteServerRingBuffer();
            }
        }

        public Guid RemoteServerRegNodeID
        {
            get { return remoteServerRegNodeID; }
            // Not changeable !!!
        }
        internal void SetRemoteServerRegNodeID(Guid rs) { remoteServerRegNodeID = rs; }
        #endregion

        // Special functionality
        internal void SetGlobalChanging(bool gc) { globalChanging = gc; }

        internal void CreateArchiveLevelClassic(IReadOnlyList<ElleviaArchiveLevelClassic> classicList)
        {
            // inc is one level's step: level n gets n * 21600 minutes. On an empty list, three
            // entries get 21600, 43200 and 64800 minutes (15, 30 and 45 days). The input's own
            // depth is not used.
            uint inc = 21600; //minutes 15 days
            foreach (ElleviaArchiveLevelClassic ac in classicList)
            {
                var arclvl = new RingBufferArchiveLevel();
                // IDs and depths continue from the current list length, because the list is
                // appended to rather than cleared.
                arclvl.ArchiveLevelID = rbArchiveLevelList.Count + 1;
                arclvl.ALAutoDelete = ac.AutoDelete;
                // Any nonzero Priority becomes true.
                arclvl.ALPriority = Convert.ToBoolean(ac.Priority);
                // The product is computed in ulong and then narrowed to uint.
                arclvl.ArchiveLevelDepthInMinutes = (uint)((ulong)inc * (ulong)(rbArchiveLevelList.Count + 1));
                // Assigned last, so the setters above find no callback when they call
                // UpdateArchiveLevel and do not write.
                arclvl.UpdateCallback = this.Update;
                rbArchiveLevelList.Add(arclvl);
            }
        }
        internal void CreateArchiveLevelFLTM(IReadOnlyList<ElleviaArchiveLevelFLTM> fltmList)
        {


        }

        #region Update of the registry
        private void UpdateRemoteServerRingBuffer()
        {
            Update();
        }
        /// <summary>
        /// Called both by this object's setters and by every archive level's callback, and it
        /// always rewrites the whole buffer. It returns Error for a missing manager or while
        /// globalChanging is set, and flags the setup as changed only on Ok.
        /// </summary>
        internal ElleviaRegistryMacroResult Update()
        {
            if (gCoreManager != null)
            {
                if (!globalChanging)
                {
                    ElleviaRegistryMacroResult result = WriteToRegistry();
                    if (result == ElleviaRegistryMacroResult.Ok)
                        gCoreManager.SetSetupChanged(true);
                    return result;
                }
            }
            return ElleviaRegistryMacroResult.Error;
        }

        private void SetToDefault()
        {

        }

        public void ReadRegistry()
        {
            // Raised so that the RSRingBufferName and RSRingBufferMode setters below do not write
            // the values just read back to the registry.
            globalChanging = true;
            if (gCoreManager != null)
            {
                try
                {
                    ElleviaRegistry registry = gCoreManager.GetSetupRegistry();
                    if (registry != null)
                    {
                        if (registry.GetRSRingBufferSettings(RemoteServerRegNodeID, RSRingBufferIndex,
                            out string rsRBName, out ElleviaRingBufferMode rsRBMode) == ElleviaRegistryMacroResult.Ok)
                        {
                            ElleviaRegNode remoteServerNode = registry.FindNode(RemoteServerRegNodeID);
                            if (remoteServerNode != null)
                            {
                                if (remoteServerNode.ValueExists(VNDbeClassicArchiveLevels))
                                {
                                    // Read as UInt32 and cast to byte, which keeps only the low 8
                                    // bits (300 would become 44). It is read only after the base
                                    // settings were read successfully.
                                    rsDbeClassicArchiveLevels = (byte)remoteServerNode.ReadUInt32(VNDbeClassicArchiveLevels);
                                }
                            }
                            RSRingBufferName = rsRBName;
                            RSRingBufferMode = rsRBMode;

                            // The count just read is passed as the number of levels to fetch. If
                            // the value was absent, the count held from before this call is used.
                            if (registry.GetRSRingBufferClassicSettings(RemoteServerRegNodeID, RSRingBufferIndex, out List<ElleviaArchiveLevelClassic> rsArchiveLevelClassic, (int)rsDbeClassicArchiveLevels, 0) == ElleviaRegistryMacroResult.Ok)
                            {
                                foreach (ElleviaArchiveLevelClassic ac in rsArchiveLevelClassic)
                                {
                                    var arclvl = new RingBufferArchiveLevel();
                                    // Each level is appended to the existing list, so its ID
                                    // continues from the list's current length. The callback is
                                    // wired only after the fields are set, as in
                                    // CreateArchiveLevelClassic.
                                    arclvl.ArchiveLevelID = rbArchiveLevelList.Count + 1;
                                    arclvl.ALAutoDelete = ac.AutoDelete;
                                    arclvl.ALPriority = Convert.ToBoolean(ac.Priority);
                                    arclvl.ArchiveLevelDepthInMinutes = (uint)ac.DepthInMinutes;
                                    arclvl.UpdateCallback = this.Update;
                                    rbArchiveLevelList.Add(arclvl);
                                }
                            }
                        }
                    }
                }
                catch
                {
                    // Exceptions are swallowed, and the flag is cleared after the try on every
                    // path.
                    globalChanging = false;
                }
            }
            globalChanging = false;
        }

        private ElleviaRegistryMacroResult WriteToRegistry()
        {
            if (gCoreManager != null)
            {
                ElleviaRegistry registry = gCoreManager.GetSetupRegistry();
                if (registry != null)
                {
                    // Put all parameter to registry
                    try
                    {
                        // Ok is returned whenever neither registry call throws, whatever those
                        // calls return. Error comes back only for a caught exception or a missing
                        // manager or registry.
                        registry.SetRSRingBufferSettings(RemoteServerRegNodeID, RSRingBufferIndex, RSRingBufferName, RSRingBufferMode);
                        List<ElleviaArchiveLevelClassic> ac = new List<ElleviaArchiveLevelClassic>();
                        foreach (RingBufferArchiveLevel arc in rbArchiveLevelList)
                        {
                            // Each level becomes a classic entry of depth, priority as 1 or 0, and
                            // auto-delete. ArchiveLevelID is not written, so list position alone
                            // orders the levels.
                            ac.Add(new ElleviaArchiveLevelClassic(arc.ArchiveLevelDepthInMinutes, Convert.ToInt32(arc.ALPriority), arc.ALAutoDelete));
                        }
                        registry.SetRSRingBufferClassicSettings(RemoteServerRegNodeID, RSRingBufferIndex, ac);
                        return ElleviaRegistryMacroResult.Ok;
                    }
                    catch
                    {

                    }
                }
            }
            return ElleviaRegistryMacroResult.Error;
        }
 #endregion

        /// <summary>
        /// Deletes one registry resource by node ID and marks the setup changed only on Ok. It
        /// returns Error when no manager or registry is available.
        /// </summary>
        private ElleviaRegistryMacroResult DeleteEntry(Guid entryID)
        {
            if (gCoreManager != null)
            {
                ElleviaRegistry registry = gCoreManager.GetSetupRegistry();
                if (registry != null)
                {
                    ElleviaRegistryMacroResult result = registry.DeleteResource(entryID);
                    if (result == ElleviaRegistryMacroResult.Ok)
                        gCoreManager.SetSetupChanged(true);
                    return result;
                }
            }
            return ElleviaRegistryMacroResult.Error;
        }
    }
}
