/*
 * Edits the per-media-channel licence plate recognition setup stored in the setup registry of an
 * IGCoreObjectsManager. SetManagerObject must run first, because it stores the manager and
 * subscribes the handlers; until then Update and ReadRegistry do no registry work. When the LPR
 * configuration form becomes the displayed form, ReadRegistry rebuilds ANPRMediaChannel objects
 * from the registry into the shared static ConnectionChannelVM, and switching to any other form
 * clears them. Channels and direction filters are constructed with Update as a callback, and
 * Update saves every channel's analyser, GB, plate and direction filter settings through
 * WriteToRegistry. The globalChanging flag makes Update return without writing while the registry
 * is being read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.ComponentModel;

using Ellevia.Components.WPF;
using Ellevia.GSharedUtilitiesNET;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.SetupVM.ControlsVM.VCAVM.LPRVMs;

namespace Ellevia.SetupVM.ControlsVM.VCAVM
{
    /// <summary>
    /// The channel, parameter, result and viewer view models are static, so every instance, and any
    /// code reading them through the class, shares the set created by the most recent constructor
    /// call.
    /// </summary>
    public class GTectLPRVM : NotifyPropertyChangedBaseUndoRedo, IGcoreObjectsHandler
    {
        #region fields

        /// <summary>
        /// True while ReadRegistry is loading; Update checks it and returns Error without writing,
        /// so setters that fire during loading do not save half-loaded state back to the registry.
        /// </summary>
        private bool globalChanging = false;
        private GSetConfigurationObject gcoreResources;
        /// <summary>
        /// Null until SetManagerObject runs; Update, ReadRegistry, WriteToRegistry and DeleteEntry
        /// do no registry work while it is null.
        /// </summary>
        private IGCoreObjectsManager gCoreManager;
        /// <summary>
        /// Backing field for UseLegacySettings, changed only through its setter, which ignores
        /// assignments of the current value.
        /// </summary>
        private bool _UseLegacySettings;

        #endregion

        #region names in addon registry

        /// <summary>
        /// Value names written inside each filter sub-node under DirectionFilters; the read and
        /// write helpers must use the same names, and FilterID is also the key that matches
        /// registry nodes to filters.
        /// </summary>
        private const string FilterIDValueName = "FilterID";
        private const string FilterAngleValueName = "DirectionAngle";
        private const string FilterVarianceValueName = "Variance";
        private const string FilterEnabledValueName = "Enabled";
        #endregion
        #region ctor


        /// <summary>
        /// WPF ViewModel for optical character recognition
        /// </summary>
        public GTectLPRVM(): base(null)
        {
            // Any exception while creating the sub view models is swallowed, leaving the static
            // properties with whatever was assigned before the failure.
            try
            {
                // Each construction replaces the shared static view models, discarding the state
                // held by those created for earlier instances.
                ConnectionChannelVM = new LPRVMs.ConnectionVM();
                ParameterVM = new LPRVMs.ParameterAreaVM();
                ResultsVM = new LPRVMs.ResultsVM();
                ViewerVM = new LPRVMs.ViewerVM();
                
                // Registered with the base class through SetNewUndoRedoList; the base constructor
                // was given null.
                UndoRedoCommandList = new UndoRedoCommandList();
                SetNewUndoRedoList(UndoRedoCommandList);
                DesignerProperties.GetIsInDesignMode(new DependencyObject());
            }
            catch (Exception e)
            {

            }
        }

        #endregion


        #region public properties

        public static LPRVMs.ConnectionVM ConnectionChannelVM { get; set; }
        public static LPRVMs.ParameterAreaVM ParameterVM { get; set; }
        public static LPRVMs.ResultsVM ResultsVM { get; set; }
        public static LPRVMs.ViewerVM ViewerVM { get; set; }
        public UndoRedoCommandList UndoRedoCommandList { get; set; }

        /// <summary>
        /// Needed settings from Core
        /// </summary>
        public GSetConfigurationObject GCoreResources
        {
            get
            {
                return gcoreResources;
            }
            // Raises change notification even when the same object is assigned again; the event
            // handlers call ExecuteNotifyChanged for this name directly to make bindings re-read
            // it without replacing it.
            set
            {
                gcoreResources = value;
                ExecuteNotifyChanged("GCoreResources");
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Must be called before the view model is used: it stores the manager, subscribes the
        /// three handlers and wraps the manager in a new GSetConfigurationObject.
        /// </summary>
        public void SetManagerObject(IGCoreObjectsManager manager)
        {
            this.gCoreManager = manager;
            gCoreManager.ConnectionChangeEvent += OnConnectionChangeEvent;
            gCoreManager.ConfigControlChangeEvent += OnConfigControlChangeEvent;
            gCoreManager.SystemSettingsChangedEvent += OnSystemSettingsChangeEvent;
            GCoreResources = new GSetConfigurationObject(manager);
        }


        /// <summary>
        /// A real change clears the selected channel, hides the channel list in legacy mode and
        /// shows it otherwise, then calls Update. When ReadRegistry assigns the stored value,
        /// globalChanging is true, so Update returns Error and nothing is written back.
        /// </summary>
        public bool UseLegacySettings
        {
            get { return _UseLegacySettings; }
            set {
                if (_UseLegacySettings != value)
                {
                    _UseLegacySettings = value;
                    ExecuteNotifyChanged("UseLegacySettings");
                    ConnectionChannelVM.CurrentlySelectedMediaChannel = null;
                    ConnectionChannelVM.MediaChannelListVisibility = (_UseLegacySettings ? Visibility.Hidden : Visibility.Visible);
                    Update();
                }
            }
        }

        /// <summary>
        /// Only a change of the selected connection or of its status goes on; every other
        /// notification type returns before the manager query and the GCoreResources notification.
        /// </summary>
        public void OnConnectionChangeEvent(object sender, EventArgs e)
        {
            ConnectionChangeType notification = (e as ConnectionChangeEventArgs).NotificationType;

            switch (notification)
            {
                case ConnectionChangeType.cctSelectedConnectionStatusChanged:
                    break;

                case ConnectionChangeType.cctSelectedConnectionChanged:
                    break;

                default:
                    return;
            }
            if (gCoreManager != null)
                gCoreManager.IsGCoreObjectConnected();
            // Notified without replacing GCoreResources so bindings re-read values that depend on
            // the new connection.
            ExecuteNotifyChanged("GCoreResources");
        }

        /// <summary>
        /// When system settings change while the LPR form is displayed and the setup is marked
        /// changed, the channel list is rebuilt from the registry and the previous selection is
        /// restored by MappedID.
        /// </summary>
        public void OnSystemSettingsChangeEvent(object sender, EventArgs e)
        {
           
            //we have to reload the analyser and remove all 
            GCoreObjectsManager manager = (gCoreManager as GCoreObjectsManager);
            // The manager is cast to the concrete GCoreObjectsManager. If gCoreManager is some
            // other implementation, manager is null and this condition throws before reaching the
            // LPR page check.
            if (gCoreManager != null && manager.SelectedGCoreObject.DisplayedForm == ConfigControlType.cctLPRConfigForm && manager.SelectedGCoreObject.SetupChanged)
            {
                // MappedID is saved before the reload because the reload installs a new
                // MediaChannelList with new ANPRMediaChannel objects, so the old selected object
                // cannot be reused.
                long SelectedID = 0;
                bool restoreChannel = ConnectionChannelVM.CurrentlySelectedMediaChannel != null;

                if (restoreChannel)
                {
                    SelectedID = ConnectionChannelVM.CurrentlySelectedMediaChannel.MappedID;
                }
                // Passing the LPR form type runs the same loading path as when the form is first
                // shown.
                OnConfigControlChangeEvent(this, new ConfigControlChangeEventArgs(ConfigControlType.cctLPRConfigForm));
                if (restoreChannel)
                {
                    // The selection becomes null if the channel with the saved MappedID has
                    // disappeared from the reloaded list.
                    ConnectionChannelVM.CurrentlySelectedMediaChannel = ConnectionChannelVM.MediaChannelList.FirstOrDefault(x => x.MappedID == SelectedID);
                }
            }

        }

        /// <summary>
        /// Showing the LPR form loads countries, registry values and the server connection and
        /// enables the PLC callback. Any other form disables the callback and drops the channel
        /// list and selection, so the next LPR display starts from a fresh registry read.
        /// </summary>
        public void OnConfigControlChangeEvent(object sender, EventArgs e)
        {

            if ((e as ConfigControlChangeEventArgs).ControlType == ConfigControlType.cctLPRConfigForm)
            {
                if (gCoreManager != null)
                {

                    ParameterVM.ReadAvailableCountries();
                    
                    ReadRegistry();
                    // The same server object from GetElleviaServer goes to the viewer and, after
                    // the notification, to the PLC callback.
                    ViewerVM.Connection = gCoreManager.GetElleviaServer();
                    ExecuteNotifyChanged("GCoreResources");
                    ConnectionChannelVM.setPLCCallback(gCoreManager.GetElleviaServer(), true);
                }
            }
            else
            {
                ConnectionChannelVM.setPLCCallback(null, false);
                if (ConnectionChannelVM.MediaChannelList != null)
                {
                    ConnectionChannelVM.MediaChannelList = null;
                }
                if (ConnectionChannelVM.CurrentlySelectedMediaChannel != null)
                {
                    ConnectionChannelVM.CurrentlySelectedMediaChannel = null;
                }
            }
        }
        #endregion

        #region protected methods

        /// <summary>
        /// Change callback handed to every ANPRMediaChannel and LPRDirectionFilter. It writes all
        /// settings and marks the setup changed only when the write returns Ok; with no manager, or
        /// while globalChanging is true, it returns Error without writing.
        /// </summary>
        private ElleviaRegistryMacroResult Update()
        {
            if (gCoreManager != null && !globalChanging)
            {
                ElleviaRegistryMacroResult result = WriteToRegistry();
                if (result == ElleviaRegistryMacroResult.Ok)
                {
                    gCoreManager.SetSetupChanged(true);
                }
                return result;
            }
            return ElleviaRegistryMacroResult.Error;
        }

        /// <summary>
        /// Loads the legacy flag and the channel list with globalChanging set, so setters triggered
        /// during loading do not write back. Returns the result of BuildMediaChannelList, or Error
        /// when there is no manager or registry.
        /// </summary>
        public ElleviaRegistryMacroResult ReadRegistry()
        {
            globalChanging = true;
            ElleviaRegistryMacroResult result = ElleviaRegistryMacroResult.Error;
            if (gCoreManager != null)
            {
                try
                {
                    ElleviaRegistry registry = gCoreManager.GetSetupRegistry();
                    if (registry != null)
                    {
                        bool legacy = false;
                        result = registry.GetLPRUseLegacySettings(out legacy);

                        if (result == ElleviaRegistryMacroResult.Ok)
                        {
                            UseLegacySettings = legacy;
                        }
                        else
                        {
                            // A failed read of the flag falls back to legacy mode; because the
                            // setter ignores equal values, this only has an effect when the
                            // current value is false.
                            UseLegacySettings = true;
                        }

                        result = BuildMediaChannelList(registry);
                        if (ConnectionChannelVM.CurrentlySelectedMediaChannel == null)
                        {
                            // The parameter area stays collapsed while no channel is selected.
                            ParameterVM.ParameterVisibility = Visibility.Collapsed;
                        }
                        // Must follow BuildMediaChannelList, which always sets the list Visible;
                        // in legacy mode the list is collapsed again here.
                        if (UseLegacySettings)
                        {
                            ConnectionChannelVM.MediaChannelListVisibility = Visibility.Collapsed;
                        }

                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are swallowed; the flag is reset here and again after the block,
                    // and result keeps the last value assigned before the throw.
                    globalChanging = false;
                }
                
            }
            globalChanging = false;
            return result;
        }
        /// <summary>
        /// Writes the legacy flag and then each channel not flagged isDefault. Any single failure
        /// makes the result Error, but later channels are still written; exceptions, per channel or
        /// for the whole write, are swallowed without changing the result. Returns Ok when there is
        /// no manager or registry.
        /// </summary>
        private ElleviaRegistryMacroResult WriteToRegistry()
        {
            ElleviaRegistryMacroResult result = ElleviaRegistryMacroResult.Ok;

            if (gCoreManager != null)
            {
                ElleviaRegistry registry = gCoreManager.GetSetupRegistry();
                if (registry != null)
                {

                    try
                    {

                        // A failed legacy write sets Error, but the channel loop still runs.
                        result = registry.SetLPRUseLegacySettings(UseLegacySettings) == ElleviaRegistryMacroResult.Error ? ElleviaRegistryMacroResult.Error : result;
                         
                        
                        for (int i = 0; i < ConnectionChannelVM.MediaChannelList.Count; i++)
                        {
                            try
                            {
                                // readMediaChannel sets isDefault on every channel whose media
                                // channel settings were read successfully, and those channels are
                                // skipped here.
                                if (ConnectionChannelVM.MediaChannelList[i].isDefault)
                                {
                                    continue;
                                }
                                if (saveMediaChannelToRegistry(registry, ConnectionChannelVM.MediaChannelList[i]) == ElleviaRegistryMacroResult.Error)
                                {
                                    result = ElleviaRegistryMacroResult.Error;
                                }
                            }
                            catch (Exception ex)
                            {
                                
                            }
                        }
                        

                    }
                    catch (Exception ex)
                    {

                    }

                }
            }
            return result;
        }
        /// <summary>
        /// Deletes the registry resource with the given ID and marks the setup changed only when
        /// the deletion returns Ok; returns Error when there is no manager or registry.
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
                    {
                        gCoreManager.SetSetupChanged(true);
                    }
                    return result;
                }
            }

            return ElleviaRegistryMacroResult.Error;
        }

        /// <summary>
        /// Locates the channel node by MediaChannelGuid, then walks IASSettings, LPR, GBSettings
        /// and DirectionFilters using GetSubNode with true. It returns null if the registry is null
        /// or any step yields null. The filter lookup, create and delete helpers use this path.
        /// </summary>
        ElleviaRegNode getDirectionFiltersNode(ElleviaRegistry registry, ANPRMediaChannel ch)
        {
            ElleviaRegNode result = null;
            if (registry != null)
            {
                ElleviaRegNode MediaChanel = registry.FindNode(ch.MediaChannelGuid);
                if (MediaChanel != null)
                {
                    ElleviaRegNode IASSettings = MediaChanel.GetSubNode("IASSettings", true);
                    if (IASSettings != null)
                    {
                        ElleviaRegNode LPR = IASSettings.GetSubNode("LPR", true);
                        if (LPR != null)
                        {
                            ElleviaRegNode GBSettings = LPR.GetSubNode("GBSettings", true);
                            if (GBSettings != null)
                            {
                                result = GBSettings.GetSubNode("DirectionFilters", true);
                            }
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Same path as getDirectionFiltersNode, but FindSubNode is used at each level.
        /// ReadDirectionFiltersFromRegistry uses it, and a null result means no filters are read.
        /// </summary>
        ElleviaRegNode FindFiltersNode(ElleviaRegistry Registry, ANPRMediaChannel Ch)
        {
            ElleviaRegNode result = null;
            if (Registry != null)
            {
                ElleviaRegNode MediaChanel = Registry.FindNode(Ch.MediaChannelGuid);
                if (MediaChanel != null)
                {
                    ElleviaRegNode IASSettings = MediaChanel.FindSubNode("IASSettings");
                    if (IASSettings != null)
                    {
                        ElleviaRegNode LPR = IASSettings.FindSubNode("LPR");
                        if (LPR != null)
                        {
                            ElleviaRegNode GBSettings = LPR.FindSubNode("GBSettings");
                            if (GBSettings != null)
                            {
                                result = GBSettings.FindSubNode("DirectionFilters");
                            }
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Writes the four filter values into Node, storing the ID as the Guid's string form, which
        /// the lookups parse back. A null Node, which GetFilterNode returns when the
        /// DirectionFilters node is unavailable, writes nothing.
        /// </summary>
        public void WriteDirectionFilterSettingsToNode(ElleviaRegistry Registry, ElleviaRegNode Node, LPRDirectionFilter Filter)
        {
            if (Node != null)
            {
                //write the elements
                Node.WriteBool(FilterEnabledValueName, Filter.Enabled);
                Node.WriteWideString(FilterIDValueName, Filter.ID.ToString());
                Node.WriteInt32(FilterAngleValueName, Filter.DirectionAngle);
                Node.WriteInt32(FilterVarianceValueName, Filter.Variance);
            }
        }
        /// <summary>
        /// Overwrites only the fields whose values exist in Node, so a missing value keeps what the
        /// filter's constructor set. The ID is parsed with new Guid, which throws FormatException
        /// for text that is not a GUID.
        /// </summary>
        public void ReadDirectionFilterSettingsFromNode(ElleviaRegistry Registry, ElleviaRegNode Node, ref LPRDirectionFilter Filter)
        {

            if (Node != null)
            {
                if (Node.ValueExists(FilterEnabledValueName))
                {
                    Filter.Enabled = Node.ReadBool(FilterEnabledValueName);
                }
                if (Node.ValueExists(FilterIDValueName))
                {
                    Filter.ID = new Guid(Node.ReadWideString(FilterIDValueName));
                }
                if (Node.ValueExists(FilterAngleValueName))
                {
                    Filter.DirectionAngle = Node.ReadInt32(FilterAngleValueName);
                }
                if (Node.ValueExists(FilterVarianceValueName))
                {
                    Filter.Variance = Node.ReadInt32(FilterVarianceValueName);
                }
            }

        }
        /// <summary>
        /// Finds the SubNode of the given filter, null if not found
        /// </summary>
        /// <param name="Registry"></param>
        /// <param name="Ch"></param>
        /// <param name="FilterID"></param>
        /// <returns></returns>
        public ElleviaRegNode FindFilterByID(ElleviaRegistry Registry, ANPRMediaChannel Ch, Guid FilterID)
        {
            ElleviaRegNode result = null;
            ElleviaRegNode Node = getDirectionFiltersNode(Registry,Ch);
            if (Node != null)
            {
                // Linear scan in sub-node order: the first node whose FilterID parses to the
                // requested Guid wins, nodes without a FilterID value are skipped, and a malformed
                // FilterID throws.
                for (int i = 0; i < Node.SubNodeCount; i++)
                {
                    ElleviaRegNode  node = Node.SubNodeByIndex(i);
                    if (node != null && node.ValueExists(FilterIDValueName))
                    {
                        string id =  node.ReadWideString(FilterIDValueName);
                        Guid idL = new Guid(id);
                        if (FilterID.Equals(idL))
                        {
                            result = node;
                            break;
                        }
                    }

                }
            }
            return result;
        }
        /// <summary>
        /// Find the registry node for the given filter
        /// </summary>
        /// <param name="Registry"></param>
        /// <param name="Ch"></param>
        /// <param name="Filter"></param>
        /// <returns></returns>
        public ElleviaRegNode FindFilterNode(ElleviaRegistry Registry, ANPRMediaChannel Ch, LPRDirectionFilter Filter)
        {
            ElleviaRegNode result = null;
            ElleviaRegNode Node = getDirectionFiltersNode(Registry, Ch);
            if (Node != null)
            {
                // Same scan as FindFilterByID, keyed on Filter.ID; GetFilterNode relies on a null
                // result to decide to create a new sub-node.
                for (int i = 0; i < Node.SubNodeCount; i++)
                {
                    ElleviaRegNode node = Node.SubNodeByIndex(i);
                    if (node != null && node.ValueExists(FilterIDValueName))
                    {
                        string id = node.ReadWideString(FilterIDValueName);
                        Guid idL = new Guid(id);
                        if (Filter.ID.Equals(idL))
                        {
                            result = node;
                            break;
                        }
                    }

                }
            }
            return result;
        }
        /// <summary>
        /// Get a registry node for the given element (creates a new one if required)
        /// </summary>
        /// <param name="Registry"></param>
        /// <param name="Ch"></param>
        /// <param name="Filter"></param>
        /// <returns></returns>
        public ElleviaRegNode GetFilterNode(ElleviaRegistry Registry, ANPRMediaChannel Ch, LPRDirectionFilter Filter)
        {
            // Reusing the node matched by ID makes repeated saves update filters in place instead
            // of adding duplicates. Otherwise a new auto-named sub-node is created; the result is
            // null if the DirectionFilters node cannot be obtained.
            ElleviaRegNode Node = FindFilterNode(Registry, Ch, Filter);
            if (Node == null)
            {
                ElleviaRegNode DirFiltersNode = getDirectionFiltersNode(Registry, Ch);
                if (DirFiltersNode != null)
                {
                    Node = DirFiltersNode.CreateSubNodeAutoName();
                }
            }
            return Node;
        }

        /// <summary>
        /// Deletes obsolete Filters from the registry. 
        /// Proves that all entries are existing in the MediaChannel. If not, it is Deleted
        /// </summary>
        /// <param name="Registry"></param>
        /// <param name="Ch"></param>
        public void DeleteObsolete(ElleviaRegistry Registry, ANPRMediaChannel Ch)
        {
            ElleviaRegNode Node = getDirectionFiltersNode(Registry, Ch);
            // Names are collected during the index loop and deleted afterwards, so removing
            // sub-nodes does not shift SubNodeByIndex positions mid-loop.
            List<String> DeleteNames = new List<string>();
            ElleviaRegNode node;
            if (Node != null)
            {
                for (int i = 0; i < Node.SubNodeCount; i++)
                {
                    node = Node.SubNodeByIndex(i);
                    if (node != null && node.ValueExists(FilterIDValueName))
                    {
                        Guid ID = new Guid(node.ReadWideString(FilterIDValueName));
                        // A node is marked for deletion when no entry of Ch.DirectionFilterList
                        // has its ID; nodes without a FilterID value are never deleted.
                        if (!Ch.DirectionFilterList.Any(a => a.ID.Equals(ID)))
                        {
                            DeleteNames.Add(node.Name);
                        }
                    }

                }
                foreach (string Name in DeleteNames)
                {
                    Node.DeleteSubNode(Name);
                }
            }
        }


        /// <summary>
        /// Stale filter nodes are removed first, then each filter is written into its matched or
        /// newly created node. Example: the registry holds nodes for IDs A and B, and the channel
        /// now has filters A and C. If DirectionFilterList lacks B, B's node is deleted, A's node
        /// is rewritten in place and C gets a new auto-named node.
        /// </summary>
        public void WriteDirectionFiltersToRegistry(ElleviaRegistry Registry, ANPRMediaChannel Ch)
        {
            //delete all obsolete filters
            DeleteObsolete(Registry, Ch);
            foreach (LPRDirectionFilter filter in Ch.DirectionFilters.DirectionFilterList)
            {
                ElleviaRegNode Node = GetFilterNode(Registry, Ch, filter);
                WriteDirectionFilterSettingsToNode(Registry, Node, filter);
            }
        }

        /// <summary>
        /// The channel's filter list is not cleared first; BuildMediaChannelList reaches this
        /// through readMediaChannel on a freshly constructed channel.
        /// </summary>
        public void ReadDirectionFiltersFromRegistry(ElleviaRegistry Registry, ANPRMediaChannel Ch)
        {
            ElleviaRegNode FiltersNode = FindFiltersNode(Registry, Ch);
            if (FiltersNode != null)
            {
                for (int i = 0; i < FiltersNode.SubNodeCount; i++)
                {
                    ElleviaRegNode node = FiltersNode.SubNodeByIndex(i);
                    if (node != null)
                    {
                        // Each loaded filter gets Update as its callback, and UpdateDraw is called
                        // only after all stored values have been applied.
                        LPRDirectionFilter filter = new LPRDirectionFilter(Update);
                        ReadDirectionFilterSettingsFromNode(Registry, node, ref filter);
                        filter.UpdateDraw();
                        Ch.DirectionFilters.DirectionFilterList.Add(filter);
                    }
                }
            }
                
        }
        #endregion

        #region media channel methods

        /// <summary>
        /// Writes analyser, GB and plate settings in three separate calls, then the direction
        /// filters, and marks the setup changed whatever the outcome. Returns Ok only when all
        /// three setting calls return Ok; the direction filter write does not affect the result. A
        /// null channel returns Error before anything is written.
        /// </summary>
        public ElleviaRegistryMacroResult saveMediaChannelToRegistry(ElleviaRegistry registry, ANPRMediaChannel ch)
        {
            if (ch == null)
            {
                return ElleviaRegistryMacroResult.Error;
            }

            ElleviaRegistryMacroResult result1, result2;

            // Enum values are stored as integers, matching the int out values readMediaChannel
            // hands back to applyAnalyserSettings.
            int engineMode = (int)ch.EngineMode;
            int filterNoise = (int)ch.FilterNoise;
            int useInverted = (int)ch.UseSearchInverted;
            int streamingMode = (int)ch.StreamingMode;
            int actionType = (int)ch.ActionType;
            int showWithSpaces = 0;// !!! Not available in 3B
            int MaxPlates = (int)ch.MaxPlates.Value;



            ElleviaRegistryMacroResult result0 = registry.SetLPRAnalyserSettings(
                                ch.MediaChannelGuid,
                                (ch.ColorDetection ) ? true : false,
                                ch.Country.ToString(),
                                engineMode,
                                filterNoise,
                                (int)MaxPlates,                                
                                (int)ch.NumberCores,
                                (int)ch.ResultsAfterNReadings,
                                useInverted,
                              (ch.StateRecognition) ? true : false,
                              streamingMode
                        );


            // The five-seconds flag is always written as true, and the integer spaces setting
            // always as 0 next to the boolean ShowWithSpaces.
            result1 = registry.SetLPRGBSettings(ch.MediaChannelGuid,
                ch.FrameRateForAnalysis, // double frameRateForAnalysis,
                true,// bool fiveSeconds,
                ch.LaneName1, // string LaneName
                actionType,
                (double)ch.ResultsAfterNSeconds,
                (double)ch.RoiBottom, // double roiBottom,
                (double)ch.RoiLeft, // double roiLeft,
                (double)ch.RoiRight, // double roiRight,
                (double)ch.RoiTop, // double roiTop,
                ch.RoiRect[0], // double roiX,
                ch.RoiRect[1], // double roiY,
                ch.RoiRect[2],  //roiWidth,
                ch.RoiRect[3], //double roiHeight,
                showWithSpaces,
                (ch.ShowWithSpaces) ? true : false
                );
            
            result2 = registry.SetLPRPlateSettings(
                ch.MediaChannelGuid,
                ch.MaxCharactersToAccept,
                (double)ch.MaxLetterHeight,
                (double)ch.MaxRotationAngle,
                (double)ch.MinCharacterConfidence,
                ch.MinCharactersToAccept,
                (double)ch.MinContrast,
                (double)ch.MinLetterHeight,
                (double)ch.MinPlateConfidence,
                (ch.OneRowOnly)?true:false,
                (double)ch.XYScaleX,
                (double)ch.XYScaleY);

            

            WriteDirectionFiltersToRegistry(registry, ch);
            gCoreManager.SetSetupChanged(true);
            if (result0 == ElleviaRegistryMacroResult.Ok && result1 == ElleviaRegistryMacroResult.Ok && result2 == ElleviaRegistryMacroResult.Ok)
            {
                return ElleviaRegistryMacroResult.Ok;
            }
            return ElleviaRegistryMacroResult.Error;

        }



        /// <summary>
        /// Fills anprMediaChannel from four registry reads. Each group is applied only if its own
        /// read returned Ok, so a failed read leaves that group at the channel's existing values.
        /// Returns Ok only when all four reads succeed; direction filters are read between the GB
        /// and plate settings and do not affect the result.
        /// </summary>
        public ElleviaRegistryMacroResult readMediaChannel(ref ElleviaRegistry registry, Guid guid, ref ANPRMediaChannel anprMediaChannel)
        {
            ElleviaRegistryMacroResult result0, result1, result2, result3;

            long mappedIdL;
            long MediaIdL;
            bool selected;
            string XML;
            string DisplayName;
            
            result3 = registry.GetMediaChannelSettings(guid, out mappedIdL, out MediaIdL, out selected, out DisplayName, out XML);
            if (result3 == ElleviaRegistryMacroResult.Ok)
            {
                // isDefault is set whenever the media channel settings are found, which makes
                // WriteToRegistry skip this channel.
                anprMediaChannel.MappedID = mappedIdL;
                anprMediaChannel.MediaChannelName = DisplayName;
                anprMediaChannel.isDefault = true;
            }
            bool colorDetection;
            string countryCode;
            int engineMode;
            int FilterNoise;
            int maxPlates;
            int numberCores;
            int resultsAfterNReadings;
            int useSearchInverted;
            bool stateRecognition;
            int streamingMode;
            result0 = registry.GetLPRAnalyserSettings(guid, out colorDetection, out countryCode, out engineMode, out FilterNoise,
                          out maxPlates, out numberCores, out resultsAfterNReadings, out useSearchInverted, out stateRecognition, out streamingMode);
            if (result0 == ElleviaRegistryMacroResult.Ok)
            {
                anprMediaChannel.applyAnalyserSettings(colorDetection, countryCode, engineMode, FilterNoise, maxPlates, numberCores,
                    resultsAfterNReadings, useSearchInverted, stateRecognition, streamingMode);
            }
            

            int actionType;
            string laneName1;
            int showWithSpaces;
            int resultsAfterNSeconds;
            double roiBottom;
            double roiLeft;
            double roiRight;
            double roiTop;
            double roiX;
            double roiY;
            double roiWidth;
            double roiHeight;
            int laneNumber;//not longer supported
            bool framerateIsInt;
                        result1  = registry.GetLPRGBSettings(guid, out  laneNumber, out  laneName1, out  actionType, out  resultsAfterNSeconds, out  roiBottom, out  roiLeft, out  roiRight, out  roiTop, out  roiX, out  roiY, out  roiWidth, out  roiHeight, out  showWithSpaces, out framerateIsInt);
            if (result1 == ElleviaRegistryMacroResult.Ok)
            {
                anprMediaChannel.applyGBSettings(laneNumber, laneName1, actionType, resultsAfterNSeconds, roiBottom, roiLeft, roiRight, roiTop, roiX, roiY, roiWidth, roiHeight, showWithSpaces, framerateIsInt);

            }


            ReadDirectionFiltersFromRegistry(registry, anprMediaChannel);

            


            bool rotationEstimation;
            int maxCharactersToAccept;
            int maxLetterHeight;
            int maxRotationAngle;
            int minCharacterConfidence;
            int minCharactersToAccept;
            int minContrast;
            int minLetterHeight;
            int minPlateConfidence;
            int xyScaleX;
            int xyScaleY;

            result2 = registry.GetLPRPlateSettings(guid, out maxCharactersToAccept, out maxLetterHeight, out maxRotationAngle, out minCharacterConfidence,
                        out minCharactersToAccept, out minContrast, out minLetterHeight, out minPlateConfidence, out rotationEstimation, out xyScaleX, out xyScaleY);

            if (result2 == ElleviaRegistryMacroResult.Ok)
            {
                anprMediaChannel.applyPlateSettings(maxCharactersToAccept, maxLetterHeight, maxRotationAngle, minCharacterConfidence,
                        minCharactersToAccept, minContrast, minLetterHeight, minPlateConfidence, rotationEstimation, xyScaleX, xyScaleY);

            }
            
            if (result0 == ElleviaRegistryMacroResult.Ok && result1 == ElleviaRegistryMacroResult.Ok && result2 == ElleviaRegistryMacroResult.Ok && result3 == ElleviaRegistryMacroResult.Ok)
            {
                return ElleviaRegistryMacroResult.Ok;
            }
            else
            {
                return ElleviaRegistryMacroResult.Error;
            }
        }

        /// <summary>
        /// MediaChannelList is replaced with a new empty collection before the query, so a failed
        /// GetMediaChannels leaves an empty list. The result is the first non-Ok outcome: for reads
        /// returning Ok, Error, Ok it stays Error. A channel whose read throws is still added after
        /// the message box, with whatever values were applied before the exception.
        /// </summary>
        public ElleviaRegistryMacroResult BuildMediaChannelList(ElleviaRegistry registry)
        {
            List<Guid> mediachannels = new List<Guid>();
            ConnectionChannelVM.MediaChannelList = new System.Collections.ObjectModel.ObservableCollection<Ellevia.SetupVM.ControlsVM.VCAVM.LPRVMs.ANPRMediaChannel>();
            ElleviaRegistryMacroResult result = ElleviaRegistryMacroResult.Ok;
            result = registry.GetMediaChannels(out mediachannels);
            if (result == ElleviaRegistryMacroResult.Ok)
            {
                foreach (Guid guid in mediachannels)
                {
                    ANPRMediaChannel anprMediaChannel = new ANPRMediaChannel(Update, guid);
                    try
                    {
                        ElleviaRegistryMacroResult result1 = readMediaChannel(ref registry, guid, ref anprMediaChannel);
                        result = result == ElleviaRegistryMacroResult.Ok ? result1 : result;

                    }
                    catch (Exception e)
                    {
                        System.Windows.MessageBox.Show(e.Message);
                    }
                    
                    ConnectionChannelVM.MediaChannelList.Add(anprMediaChannel);
                        
                }
            }
            // Set Visible unconditionally; ReadRegistry collapses it again afterwards in legacy
            // mode.
            ConnectionChannelVM.MediaChannelListVisibility = System.Windows.Visibility.Visible;
            return result;
        }


        #endregion

    }
}
