/*
 * Backs the PLC-cycle tab: it keeps an observable list of cycle records loaded from the setup
 * registry, tracks the selected one, and adds or deletes cycles through registry calls.
 * SetManagerObject stores the manager, subscribes to its connection, configuration-control and
 * system-settings events, and builds GCoreResources. Those events reload the list with
 * ReadRegistry and select the first cycle. Each cycle it loads or creates gets callbacks pointing
 * back at UpdateCycleInRegistry, UpdateCycleChannelsInRegistry and DeleteEntry, so edits made on a
 * cycle are written through this view model. Each successful registry write also flags the setup
 * as changed on the manager.
 */
using Ellevia.SetupVM.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using GLibNET.WPF;
using System.Windows;
using Ellevia.GSharedUtilitiesNET;
using System.Windows.Forms;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.Components.WPF;

namespace Ellevia.SetupVM.ControlsVM.CentralActionManagerVM
{
    /// <summary>
    /// View Model for PLC-Cycle TAB Panel
    /// </summary>
    public class CenterPLCCycleVM : NotifyPropertyChangedBaseUndoRedo, IGcoreObjectsHandler
    {
        #region Private member definitions

        /// <summary>
        /// Null until SetManagerObject runs; each registry method here checks it and returns Error
        /// while it is null.
        /// </summary>
        IGCoreObjectsManager gCoreManager;
        /// <summary>
        /// Created once and never replaced, so bindings to CycleList stay on the same collection;
        /// ReadRegistry clears and refills it in place.
        /// </summary>
        ObservableCollection<CycleSettings> cycleList = new ObservableCollection<CycleSettings>();
        /// <summary>
        /// Built lazily by their property getters.
        /// </summary>
        RelayCommand onAddNewCycleCommand, onDeleteCycleCommand;
        CycleSettings selectedCycleItem;
        /// <summary>
        /// Supplies the media channels that ReadRegistry matches cycle channels against.
        /// </summary>
        GSetConfigurationObject gcoreResources;
        #endregion

        #region Constructors

        public CenterPLCCycleVM()
            : base(null)
        {
            // Any exception during setup is swallowed, leaving an empty list.
            try
            {
                SetNewUndoRedoList(new UndoRedoCommandList());

                // In the designer there is no manager, so two sample cycles are shown and the
                // first is selected.
                if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
                {
                    CycleList.Add(new CycleSettings() { CycleName = "Cycle_001", Description = "First Cycle", CycleID = 0, CycleTime = 5, IsActive = true });
                    CycleList.Add(new CycleSettings() { CycleName = "Cycle_002", Description = "Second Cycle", CycleID = 1, CycleTime = 15, IsActive = false });

                    SelectedCycle = CycleList.FirstOrDefault();
                }
            }
            catch (Exception) { }
        }
        #endregion

        #region Interface Methods

        /// <summary>
        /// Must be called before any read or write. Until then every registry method returns
        /// Error and ReadRegistry leaves the list untouched. GCoreResources is created
        /// here, so ReadRegistry depends on this call having run.
        /// </summary>
        public void SetManagerObject(IGCoreObjectsManager manager)
        {
            gCoreManager = manager;
            // Each of these three handlers reloads the cycle list through ReadRegistry.
            gCoreManager.ConnectionChangeEvent += new EventHandler(OnConnectionChangeEvent);
            gCoreManager.ConfigControlChangeEvent += new EventHandler(OnConfigControlChangeEvent);
            gCoreManager.SystemSettingsChangedEvent += new EventHandler(OnSystemSettingsChangeEvent);

            GCoreResources = new GSetConfigurationObject(manager);
        }

        //Event for connection changed
        public void OnConnectionChangeEvent(object sender, EventArgs e)
        {
            ConnectionChangeEventArgs args = e as ConnectionChangeEventArgs;

            // Only selection-status and selected-connection changes reload; other notification
            // types match no case and do nothing.
            switch (args.NotificationType)
            {
                case ConnectionChangeType.cctSelectedConnectionStatusChanged:
                    // Selection moves to the first cycle only after a successful read; on Error
                    // the list may already be cleared while the old selection is kept.
                    if (ReadRegistry() == ElleviaRegistryMacroResult.Ok)
                    {
                        SelectedCycle = cycleList.FirstOrDefault();
                    }
                    // Raised in both cases so bindings re-read the resources for the new
                    // connection.
                    ExecuteNotifyChanged("GCoreResources");
                    break;

                case ConnectionChangeType.cctSelectedConnectionChanged:
                    if (ReadRegistry() == ElleviaRegistryMacroResult.Ok)
                    {
                        SelectedCycle = cycleList.FirstOrDefault();
                    }
                    ExecuteNotifyChanged("GCoreResources");
                    break;
            }
        }

        /// <summary>
        /// Reloads on system settings changes but, unlike the other two handlers, raises no
        /// GCoreResources notification.
        /// </summary>
        public void OnSystemSettingsChangeEvent(object sender, EventArgs e)
        {
            if (ReadRegistry() == ElleviaRegistryMacroResult.Ok)
            {
                SelectedCycle = cycleList.FirstOrDefault();
            }
        }

        public void OnConfigControlChangeEvent(object sender, EventArgs e)
        {
            // Only the cycle page's ID reload the cycles; other control types are ignored. As
            // with connection events, args is null if a different EventArgs type arrives.
            ConfigControlChangeEventArgs args = e as ConfigControlChangeEventArgs;

            switch (args.ControlType)
            {
                case ConfigControlType.cctCyclesConfigForm:
                    if (ReadRegistry() == ElleviaRegistryMacroResult.Ok)
                    {
                        SelectedCycle = cycleList.FirstOrDefault();
                    }
                    ExecuteNotifyChanged("GCoreResources");
                    break;

                default:
                    break;
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// Create a unique Cycle base name: Cycle_001,
        /// the name does not exist in Cycle List
        /// </summary>
        /// <returns></returns>
        private string AutoGenerateUniqueName()
        {
            // Tries Cycle_001, Cycle_002 and so on until a name is not in CycleList, so gaps are
            // reused: with Cycle_001 and Cycle_003 present the result is Cycle_002.
            int i = 1;
            string name = string.Empty;
            do
            {
                // D3 pads to three digits: 7 gives 007, while 1000 gives 1000 with no truncation.
                name = string.Format("Cycle_{0}", i.ToString("D3"));
                i++;

            } while (CycleList.FirstOrDefault(obj => obj.CycleName == name) != null);

            return name;
        }

        /// <summary>
        /// Create new cycle unique ID
        /// </summary>
        /// <returns></returns>
        private long AutoGenerateID()
        {
            // Returns the largest existing CycleID plus one, or 1 for an empty list; IDs 0 and 5
            // give 6. IDs freed below the maximum are not reused.
            long id = 0;
            if (CycleList.Count > 0)
            {
                id = CycleList.Max(obj => obj.CycleID);
            }

            id++;

            return id;
        }
        #endregion

        #region Commands

        //Add new cycle handler
        private void OnAddNewCycleExecute(object param)
        {
            // Name and ID are derived from the list as it is now, before the new cycle is added.
            string name = AutoGenerateUniqueName();
            long cycleID = AutoGenerateID();

            CycleSettings cycleData = new CycleSettings(ElleviaRegistry.NewResourceGUID) { CycleName = name, Description = name, CycleID = cycleID, CycleTime = 5, IsActive = true };

            // The new cycle is written to the registry first; it enters the list and gets its
            // callbacks only on Ok, so a failed write leaves the list unchanged and shows no
            // message.
            if (UpdateCycleInRegistry(cycleData) == ElleviaRegistryMacroResult.Ok)
            {
                // Attached after the first write so later property edits on the cycle are
                // persisted through this view model.
                cycleData.UpdateCallback = new CycleSettings.UpdateRegistryDelegate(UpdateCycleInRegistry);
                cycleData.UpdateChannelsCallback = new CycleSettings.UpdateRegistryDelegate(UpdateCycleChannelsInRegistry);
                cycleData.DeleteChannelsCallback = new CycleSettings.DeleteRegistryEntryDelegate(DeleteEntry);
                CycleList.Add(cycleData);

                SelectedCycle = cycleData;
            }
        }

        public RelayCommand OnAddNewCycleCommand
        {
            get
            {
                if (onAddNewCycleCommand == null)
                {
                    // Can always execute; the parameter is passed through but not used by the add
                    // handler.
                    onAddNewCycleCommand = new RelayCommand(param => this.OnAddNewCycleExecute(param),
                        param => true);
                }

                return onAddNewCycleCommand;
            }

            set { onAddNewCycleCommand = value; }
        }

        private void OnDeleteCycleExecute(object param)
        {
            CycleSettings cycle = null;
            // The parameter may be this view model, which deletes its selected cycle, or a single
            // cycle item; anything else does nothing.
            if (param is CenterPLCCycleVM)
            {
                cycle = (param as CenterPLCCycleVM).SelectedCycle;
            }
            else if (param is CycleSettings)
            {
                cycle = param as CycleSettings;
            }

            if (cycle != null)
            {
                // The registry node is removed first; the list changes only after that succeeds.
                if (DeleteEntry(cycle.CycleRegNodeID) == ElleviaRegistryMacroResult.Ok)
                {
                    //Remove current selected cycle item from DB and set another item to be selected if more exist in collection             
                    if (cycle == SelectedCycle)
                    {
                        // Selection moves before removal so the index is still valid. The previous
                        // item is preferred: in [A, B, C] deleting selected B selects A, deleting
                        // selected A selects B, and deleting the only item clears the selection.
                        int index = CycleList.IndexOf(cycle);
                        if (index > 0)
                        {
                            SelectedCycle = CycleList.ElementAt(index - 1);
                        }
                        else if (index < CycleList.Count - 1)
                        {
                            SelectedCycle = CycleList.ElementAt(index + 1);
                        }
                        else
                        {
                            SelectedCycle = null;
                        }

                        CycleList.Remove(cycle);
                    }
                    else
                    {
                        CycleList.Remove(cycle);
                    }
                }
                else
                {
                    // On failure the cycle stays in the list and the selection is unchanged.
                    System.Windows.Forms.MessageBox.Show("Error deleting cycle in registry!");
                }
            }
        }

        public RelayCommand DeleteCommand
        {
            get
            {
                if (onDeleteCycleCommand == null)
                {
                    onDeleteCycleCommand = new RelayCommand(param => this.OnDeleteCycleExecute(param),
                        param => true);
                }

                return onDeleteCycleCommand;
            }

            set { onDeleteCycleCommand = value; }
        }
        #endregion

        #region Accessor for internal Collections

        public ObservableCollection<CycleSettings> CycleList
        {
            get { return cycleList; }
        }

        /// <summary>
        /// Raises a change notification on every set, even when the value is the same.
        /// </summary>
        public CycleSettings SelectedCycle
        {
            get { return selectedCycleItem; }
            set
            {
                selectedCycleItem = value;
                ExecuteNotifyChanged("SelectedCycle");
            }
        }

        public GSetConfigurationObject GCoreResources
        {
            get { return gcoreResources; }
            set
            {
                gcoreResources = value;
                ExecuteNotifyChanged("GCoreResources");
            }
        }
        #endregion

        #region internal methods

        /// <summary>
        /// Reads information form the Registry and set the collections
        /// </summary>
        /// <returns></returns>
        public ElleviaRegistryMacroResult ReadRegistry()
        {
            // Starts as Error and becomes Ok only once the cycle ID list was read.
            ElleviaRegistryMacroResult retVal = ElleviaRegistryMacroResult.Error;

            if (gCoreManager != null && cycleList != null)
            {
                // Cleared before the registry is fetched, so an Error from a missing registry or
                // ID list leaves the list empty.
                cycleList.Clear();

                //Get gCore Registry
                ElleviaRegistry registry = gCoreManager.GetSetupRegistry(null);
                if (registry != null)
                {
                    //Obtain all Cycle Registry IDs
                    List<Guid> cycleIDList = null;
                    if (registry.GetCycleList(out cycleIDList) == ElleviaRegistryMacroResult.Ok)
                    {
                        //Recade all Cycle Registry nodes and create Cycle object for each Cycle ID
                        foreach (var cycleID in cycleIDList)
                        {
                            string cycleName, description;
                            long id;
                            int cycleTime;
                            bool isActive;
                            // A cycle whose settings cannot be read is skipped, and the rest still
                            // load. The method still returns Ok once the ID list was read.
                            if (registry.GetCycleSettings(cycleID, out cycleName, out description, out id, out cycleTime, out isActive) == ElleviaRegistryMacroResult.Ok)
                            {
                                CycleSettings cycleData = new CycleSettings(cycleID) { CycleName = cycleName, Description = description, CycleID = id, CycleTime = cycleTime, IsActive = isActive };

                                List<Guid> cycleChannelSettingsList = null;
                                if (registry.GetCycleChannelList(cycleID, out cycleChannelSettingsList) == ElleviaRegistryMacroResult.Ok)
                                {
                                    //Get Media Check all known media channels and filter the information accordding to the available channels of current system 
                                    IReadOnlyList<MediaChannelInfoStruct> availableMediaChannelList = GCoreResources.MediaChannels;

                                    foreach (var cycleChannel in cycleChannelSettingsList)
                                    {
                                        Guid mediaChannel;
                                        int unknownCameraNr = 0;
                                        int channel;
                                        // unknownCameraNr is passed by ref and filled by the
                                        // registry; it is used only for channels with no media
                                        // channel.
                                        if (registry.GetCycleChannelSettingsWithGlobalNR(cycleChannel, out mediaChannel, out channel, ref unknownCameraNr) == ElleviaRegistryMacroResult.Ok)
                                        {
                                            MediaChannelInfoStruct mediaChannelInfo = null;
                                            if (availableMediaChannelList.Count > 0)
                                            {
                                                mediaChannelInfo = availableMediaChannelList.FirstOrDefault(obj => obj.MediaChannel == mediaChannel);
                                            }

                                            // A channel matching an available media channel keeps
                                            // that info. One with an empty media channel GUID is
                                            // kept as an unknown camera by its number. A channel
                                            // whose media channel is set but not available on the
                                            // current system is left out.
                                            if (mediaChannelInfo != null)
                                            {
                                                MediaChannelSettings camChannelData = new MediaChannelSettings(cycleChannel) { MediaChannel = mediaChannelInfo };
                                                cycleData.ChannelList.Add(camChannelData);
                                            }
                                            else if (mediaChannel == Guid.Empty)
                                            {
                                                MediaChannelSettings camChannelData = new MediaChannelSettings(cycleChannel, unknownCameraNr);
                                                cycleData.ChannelList.Add(camChannelData);
                                            }

                                        }
                                    }
                                }

                                // The same callbacks new cycles receive, so loaded and added
                                // cycles persist edits the same way.
                                cycleData.UpdateChannelsCallback = new CycleSettings.UpdateRegistryDelegate(UpdateCycleChannelsInRegistry);
                                cycleData.UpdateCallback = new CycleSettings.UpdateRegistryDelegate(UpdateCycleInRegistry);
                                cycleData.DeleteChannelsCallback = new CycleSettings.DeleteRegistryEntryDelegate(DeleteEntry);
                                cycleList.Add(cycleData);
                            }
                        }
                        retVal = ElleviaRegistryMacroResult.Ok;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Update Cycle changes to Registry
        /// </summary>
        /// <returns></returns>
        private ElleviaRegistryMacroResult UpdateCycleInRegistry(CycleSettings cycle)
        {
            // Fetches the registry on each call rather than keeping it, so writes go to whatever
            // setup registry the manager returns at that moment.
            if (gCoreManager != null && cycle != null)
            {
                ElleviaRegistry registry = gCoreManager.GetSetupRegistry(null);
                if (registry != null)
                {
                    ElleviaRegistryMacroResult res = cycle.WriteToRegistry(registry);
                    if (res == ElleviaRegistryMacroResult.Ok)
                    {
                        // Marks the setup as changed only when the write succeeded; the result is
                        // passed back to the caller either way.
                        gCoreManager.SetSetupChanged(true, null);
                    }

                    return res;
                }
            }

            return ElleviaRegistryMacroResult.Error;
        }

        /// <summary>
        /// Update CycleChannels changes to Registry
        /// </summary>
        /// <returns></returns>
        private ElleviaRegistryMacroResult UpdateCycleChannelsInRegistry(CycleSettings cycle)
        {
            if (gCoreManager != null && cycle != null)
            {
                ElleviaRegistry registry = gCoreManager.GetSetupRegistry(null);
                if (registry != null)
                {
                    ElleviaRegistryMacroResult res = cycle.WriteChannelsToRegistry(registry);
                    if (res == ElleviaRegistryMacroResult.Ok)
                    {
                        gCoreManager.SetSetupChanged(true, null);
                    }

                    return res;
                }
            }

            return ElleviaRegistryMacroResult.Error;
        }

        /// <summary>
        /// Removes Registry node
        /// </summary>
        /// <param name="entryID"></param>
        /// <returns></returns>
        private ElleviaRegistryMacroResult DeleteEntry(Guid entryID)
        {
            // Used to delete whole cycles and also handed to each cycle as DeleteChannelsCallback;
            // it needs only the node GUID.
            if (gCoreManager != null)
            {
                ElleviaRegistry registry = gCoreManager.GetSetupRegistry(null);
                if (registry != null)
                {
                    ElleviaRegistryMacroResult res = registry.DeleteResource(entryID);
                    if (res == ElleviaRegistryMacroResult.Ok)
                    {
                        gCoreManager.SetSetupChanged(true, null);
                    }

                    return res;
                }
            }

            return ElleviaRegistryMacroResult.Error;
        }
        #endregion
    }
}
