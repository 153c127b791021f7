/*
 * View model that imports camera entries from a user-chosen JSON file into BodyCamList and writes
 * them to the setup registry, each as a plugin hardware module whose channel "0000" is linked to a
 * media channel named after the camera's DisplayName. Importing merges the file into the current
 * list by UserId, and the create command writes that list through Update and WriteToRegistry. The
 * write marks each module as in use or unused by whether its Params Path is blank. Reused modules
 * and freed media channels are relinked, and surplus modules are blanked. SetManagerObject must
 * run before any registry access, and its events rebuild the list from the registry. The
 * globalChanging flag stops a write while a read runs, and settingsFileRead stops a config event
 * from replacing an unsaved import.
 */
using Ellevia.Components.WPF;
using Ellevia.GSharedUtilitiesNET;
using Ellevia.SetupVM.Models;
using ALVEZO.Ellevia.Wrapper.DBI;
using GLibNET.WPF;
using Microsoft.Win32;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Windows;

namespace Ellevia.SetupVM.ControlsVM.GeneralVM
{
    public class AxisBwsVM : NotifyPropertyChangedBaseUndoRedo, IGcoreObjectsHandler
    {
        #region Private Constants

        private const string VNBodyCam = "BWC Footage";
        private const string VNTypePlugin = "plugin";

        private const string VNCategory = "category";
        private const string VNDescription = "description";
        private const string VNSubCategory = "subcategory";

        private const string VNHWLink = "HardwareModule";

        private const string VNName = "Name";
        private const string VNPath = "Path";

        private const string VNModuleName = "modulename";
        private const string VNAudio = "Audio";
        private const string VNDeleteFiles = "DeleteParsedFiles";
        private const string VNSerialnumber = "serialnumber";

        /// <summary>
        /// Registry node whose sub nodes each hold a HardwareModule link to one camera module.
        /// Every read and write walks it to find the modules.
        /// </summary>
        private const string KAxisSettingsFullPath = @"/System/AxisBws";
        private const string KMediaChannelsFullPath = @"/System/MediaChannels";

        private const string KParams = "Params";

        /// <summary>
        /// Sub node of a hardware module holding its channels. Channel "0000" is the one a media
        /// channel is assigned to.
        /// </summary>
        private const string KModulechannels = "modulechannels";
        private const string KModulechannel0000 = @"0000";

        #endregion

        #region Private Members

        private IGCoreObjectsManager gCoreManager = null;
        private GSetConfigurationObject gcoreResources = null;

        /// <summary>
        /// Set for the length of ReadRegistry. Update returns Error instead of writing while it is
        /// set, so a registry read that assigns BodyCamList cannot write back.
        /// </summary>
        private bool globalChanging = false;
        /// <summary>
        /// Set only after a file import yields at least one entry, and cleared on every connection
        /// change. While set, OnConfigControlChangeEvent does not reload from the registry, so
        /// imported entries not yet written are kept.
        /// </summary>
        private bool settingsFileRead = false;

        #endregion

        #region Private Properties

        private List<CameraObject> _bodyCamList = null;
        private int _listCount = 0;

        private CameraObject _selectedBodyCam;

        #endregion

        #region Constructor

        public AxisBwsVM() : base(null)
        {
            try
            {
                SetNewUndoRedoList(new UndoRedoCommandList());
                DependencyObject obj = new DependencyObject();
                var bIsDesignMode = DesignerProperties.GetIsInDesignMode(obj);
            }
            catch (Exception)
            { }
        }

        #endregion

        #region Public ViewModel Properties

        #region View Notification Properties

        public GSetConfigurationObject GCoreResources
        {
            get
            {
                return gcoreResources;
            }
            set
            {
                gcoreResources = value;
                ExecuteNotifyChanged("GCoreResources");
            }
        }

        /// <summary>
        /// Assigning a list also recomputes ListCount, which turns the select-all, audio and create
        /// commands on or off.
        /// </summary>
        public List<CameraObject> BodyCamList
        {
            get
            {
                return _bodyCamList;
            }
            set
            {
                _bodyCamList = value;
                ListCount = _bodyCamList.Count();
                ExecuteNotifyChanged("BodyCamList");
            }
        }

        public int ListCount
        {
            get
            {
                return _listCount;
            }
            set
            {
                _listCount = value;
                // A count of 0 disables the commands, and any positive count enables them.
                CanExecuteSelectAll = (_listCount > 0) ? true : false;
                ExecuteNotifyChanged("ListCount");
            }
        }

        public CameraObject SelectedBodyCam
        {
            get
            {
                return _selectedBodyCam;
            }
            set
            {
                _selectedBodyCam = value;
                ExecuteNotifyChanged("SelectedBodyCam");
            }
        }

        #endregion

        #region Commands

        private RelayCommand loadControllerUnitSettingsCommand;
        /// <summary>
        /// Each command is built on first access and cached. Its second delegate is the can-execute
        /// check, read from the CanExecute properties below.
        /// </summary>
        public RelayCommand LoadControllerUnitSettingsCommand
        {
            get
            {
                if (loadControllerUnitSettingsCommand == null)
                {
                    loadControllerUnitSettingsCommand = new RelayCommand(
                        param => LoadControllerUnitSettings(param),
                        param => true);
                }

                return loadControllerUnitSettingsCommand;
            }
        }

        private RelayCommand createSelectedChannelsCommand;
        public RelayCommand CreateSelectedChannelsCommand
        {
            get
            {
                if (createSelectedChannelsCommand == null)
                {
                    createSelectedChannelsCommand = new RelayCommand(
                        param => CreateSelectedChannels(param),
                        param => CanExecuteCreateChannels);
                }

                return createSelectedChannelsCommand;
            }
        }

        private RelayCommand selectAllImportChannelsCommand;
        public RelayCommand SelectAllImportChannelsCommand
        {
            get
            {
                if (selectAllImportChannelsCommand == null)
                {
                    selectAllImportChannelsCommand = new RelayCommand(
                        param => SelectAllImportChannels(param),
                        param => CanExecuteSelectAll);
                }

                return selectAllImportChannelsCommand;
            }
        }

        private RelayCommand selectAllAudioCommand;
        public RelayCommand SelectAllAudioCommand
        {
            get
            {
                if (selectAllAudioCommand == null)
                {
                    selectAllAudioCommand = new RelayCommand(
                        param => SelectAllAudio(param),
                        param => CanExecuteSelectAll);
                }

                return selectAllAudioCommand;
            }
        }

        #endregion

        #region CanExecute

        /// <summary>
        /// Reads the same field as CanExecuteSelectAll, so channel creation is enabled exactly when
        /// the list has at least one entry.
        /// </summary>
        public bool CanExecuteCreateChannels
        {
            get
            {
                return canExecuteSelectAll;
            }
        }

        private bool canExecuteSelectAll = false;
        public bool CanExecuteSelectAll
        {
            get
            {
                return canExecuteSelectAll;
            }
            set
            {
                canExecuteSelectAll = value;
                ExecuteNotifyChanged("CanExecuteSelectAll");
            }
        }

        #endregion

        #endregion

        #region Private ViewModel Methods

        /// <summary>
        /// Imports a camera list: it asks for a file, deserializes it, marks every entry for import
        /// and audio, and merges it into BodyCamList. Nothing is written to the registry here; that
        /// waits for CreateSelectedChannelsCommand.
        /// </summary>
        private void LoadControllerUnitSettings(object param)
        {
            string path = GetSettingsFilePath();

            // An empty path means the dialog was cancelled, so the list stays unchanged.
            if (string.IsNullOrEmpty(path))
            {
                return;
            }

            CameraList camList;

            try
            {
                using (Stream stream1 = File.OpenRead(path))
                {
                    // The file is read as CameraListJsonRepresentation and then wrapped in a
                    // CameraList. Any read or parse exception is logged to the console and leaves
                    // the list unchanged.
                    DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(CameraListJsonRepresentation));
                    var imported = new CameraList((CameraListJsonRepresentation)ser.ReadObject(stream1));

                    camList = imported;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error reading AXIS BodyCam settings file " + path + ". Values could not be read:\r\n" + ex.Message);
                return;
            }

            // A null list is treated like an empty one, so the branch is not taken then.
            if (camList?.CameraObjects?.Count > 0)
            {
                // Every imported entry starts out selected with audio. For entries already in the
                // list, UpdateAxisBodyCamList then replaces Audio with the existing value.
                camList.CameraObjects.ForEach(c => c.Audio = true);
                camList.CameraObjects.ForEach(c => c.Import = true);

                UpdateAxisBodyCamList(camList.CameraObjects);

                settingsFileRead = true;
            }
            else
            {
                Console.WriteLine("AXIS BodyCam settings file " + path + " does not contain valid values.");
            }
        }

        /// <summary>
        /// Returns the chosen file, or an empty string when the dialog is closed without
        /// confirming.
        /// </summary>
        private string GetSettingsFilePath()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            ofd.Filter = "JSON files (*.json)|*.json|All files (*.*)|*.*";
            ofd.FilterIndex = 0;
            ofd.RestoreDirectory = true;

            // ShowDialog returns a nullable bool, so only an explicit true counts as a choice.
            if (ofd.ShowDialog() == true)
            {
                return ofd.FileName;
            }

            return string.Empty;
        }


        /// <summary>
        /// The result of Update is discarded. A failed or blocked write leaves the list as it is,
        /// with no message.
        /// </summary>
        private void CreateSelectedChannels(object param)
        {
            Update();
        }

        /// <summary>
        /// Acts as a toggle driven by the first entry: all entries get the opposite of its Import
        /// flag. Example: first true and the rest mixed gives all false, and pressing again gives
        /// all true.
        /// </summary>
        private void SelectAllImportChannels(object param)
        {
            // With the non-short-circuit |, both sides are evaluated, and the ?. keeps the right
            // side from throwing when the list is null.
            if (BodyCamList == null | BodyCamList?.Count == 0)
            {
                return;
            }

            var newlist = BodyCamList;
            var resetAll = !BodyCamList.First().Import;
            foreach (var channel in newlist)
            {
                channel.Import = resetAll;
            }

            // The same list instance is reassigned through the setter so ListCount is recomputed
            // and a change notification is raised.
            BodyCamList = newlist;
        }

        /// <summary>
        /// Same toggle as SelectAllImportChannels, applied to the Audio flag of the first entry.
        /// </summary>
        private void SelectAllAudio(object param)
        {
            if (BodyCamList == null | BodyCamList?.Count == 0)
            {
                return;
            }

            var newlist = BodyCamList;
            var resetAll = !BodyCamList.First().Audio;
            foreach (var channel in newlist)
            {
                channel.Audio = resetAll;
            }

            BodyCamList = newlist;
        }

        /// <summary>
        /// Merges freshly loaded cameras into BodyCamList by UserId. Entries missing from the new
        /// data are dropped. Matching entries are replaced by the new object, which keeps the old
        /// hardware, media channel and audio settings. New entries are added after a lookup for a
        /// media channel with the same name, and the result is sorted by DisplayName. Example:
        /// current [A(u1), B(u2)] and new [B2(u2), C(u3)] gives [B2 with B's hardware, C].
        /// </summary>
        private void UpdateAxisBodyCamList(List<CameraObject> newBodyCams)
        {
            if (newBodyCams == null)
            {
                return;
            }

            // With an empty current list the new list is taken as it is: no media channel lookup,
            // no copy and no sorting.
            if (BodyCamList == null || BodyCamList.Count() == 0)
            {
                BodyCamList = newBodyCams;
                return;
            }

            List<CameraObject> newBodyCamList = new List<CameraObject>(BodyCamList);

            foreach (var oldBodyCam in BodyCamList.ToList())
            {
                if (!newBodyCams.Any(x => x.UserId == oldBodyCam.UserId))
                {
                    newBodyCamList.Remove(oldBodyCam);
                }
            }

            // This path needs gCoreManager, so SetManagerObject must have run before a file is
            // imported into a non-empty list.
            var reg = gCoreManager.GetSetupRegistry();
            reg.GetMediaChannels(out List<Guid> actChannelList);

            foreach (var newBodyCam in newBodyCams)
            {
                var b = newBodyCamList.FirstOrDefault(x => x.UserId == newBodyCam.UserId);
                if (b == null)
                {
                    if (actChannelList != null)
                    {
                        // Only the first media channel whose name equals DisplayName is taken.
                        // AssignedMediachannel is set on the source object before the copy below
                        // is made from it.
                        foreach (Guid mChGuid in actChannelList)
                        {
                            reg.GetMediaChannelSettings(mChGuid, out long idNr, out long globalNr, out bool enabled, out string name, out string desc);
                            if (name == newBodyCam.DisplayName)
                            {
                                newBodyCam.AssignedMediachannel = name;
                                break;
                            }
                        }
                    }
                    b = new CameraObject(newBodyCam);
                    newBodyCamList.Add(b);
                }
                else
                {
                    // The replacement counts as selected for import even when the old entry had
                    // been deselected.
                    newBodyCam.Import = true;
                    newBodyCam.AssignedHardware = b.AssignedHardware;
                    newBodyCam.AssignedMediachannel = b.AssignedMediachannel;
                    newBodyCam.HardwareGuid = b.HardwareGuid;
                    newBodyCam.Audio = b.Audio;
                    // The old entry's position is reused, but the final OrderBy below sets the
                    // order anyway.
                    newBodyCamList[newBodyCamList.IndexOf(b)] = newBodyCam;
                }
            }

            BodyCamList = new List<CameraObject>(newBodyCamList.OrderBy(b => b.DisplayName));
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Must be called before any registry work, because Update, ReadRegistry and the list merge
        /// all go through the manager stored here. It also subscribes the three change handlers.
        /// </summary>
        public void SetManagerObject(IGCoreObjectsManager manager)
        {
            gCoreManager = manager;

            gCoreManager.ConnectionChangeEvent += OnConnectionChangeEvent;
            gCoreManager.ConfigControlChangeEvent += OnConfigControlChangeEvent;
            gCoreManager.SystemSettingsChangedEvent += OnSystemSettingsChangeEvent;

            GCoreResources = new GSetConfigurationObject(manager);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Any connection notification discards the "file imported" state. Only the two
        /// selected-connection cases reload from the registry, and they do so without clearing, so
        /// registry entries are merged into the current list.
        /// </summary>
        public void OnConnectionChangeEvent(object sender, EventArgs e)
        {
            settingsFileRead = false;

            var eargs = e as ConnectionChangeEventArgs;
            switch (eargs.NotificationType)
            {
                case ConnectionChangeType.cctSelectedConnectionStatusChanged:
                    ReadRegistry();
                    ExecuteNotifyChanged("GCoreResources");
                    break;
                case ConnectionChangeType.cctSelectedConnectionChanged:
                    ReadRegistry();
                    ExecuteNotifyChanged("GCoreResources");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Clears the list before reading, so the result holds only what the registry contains.
        /// </summary>
        public void OnSystemSettingsChangeEvent(object sender, EventArgs e)
        {
            ReadRegistry(true);
        }

        /// <summary>
        /// Reloads only for the control type checked here, and only when no import is pending, so
        /// an unsaved import is not replaced.
        /// </summary>
        public void OnConfigControlChangeEvent(object sender, EventArgs e)
        {
            var eargs = e as ConfigControlChangeEventArgs;
            if (eargs.ControlType == ConfigControlType.cctAxisBwsConfigForm && settingsFileRead == false)
            {
                ReadRegistry(true);
                ExecuteNotifyChanged("GCoreResources");
            }
        }

        /// <summary>
        /// Writes the list only when a manager is set and no registry read is running. A successful
        /// write flags the setup as changed through the manager.
        /// </summary>
        private ElleviaRegistryMacroResult Update()
        {
            if (gCoreManager != null && !globalChanging)
            {
                var ret = WriteToRegistry();
                if (ret == ElleviaRegistryMacroResult.Ok)
                {
                    gCoreManager.SetSetupChanged(true);
                }
                return ret;
            }
            return ElleviaRegistryMacroResult.Error;
        }

        /// <summary>
        /// Rebuilds BodyCamList from the registry while globalChanging blocks writes. With
        /// clearSetup the list is emptied first; without it, ReadBodyCamListFromRegistry starts
        /// from the current entries and replaces those whose HardwareGuid matches a module it
        /// reads. Exceptions are logged to the console, and the flag is reset afterwards either
        /// way.
        /// </summary>
        public ElleviaRegistryMacroResult ReadRegistry(bool clearSetup = false)
        {
            globalChanging = true;

            ElleviaRegistryMacroResult ret = ElleviaRegistryMacroResult.Error;
            if (gCoreManager != null)
            {
                if (clearSetup)
                {
                    BodyCamList = new List<CameraObject>();
                }
                try
                {
                    var reg = gCoreManager.GetSetupRegistry();
                    if (reg != null)
                    {
                        BodyCamList = ReadBodyCamListFromRegistry(reg);
                    }
                }
                catch (Exception e)
                {
                    globalChanging = false;
                    System.Console.WriteLine($"Error reading ElleviaRegistry: {e}");
                }
            }

            globalChanging = false;
            return ret;
        }

        /// <summary>
        /// Starts from a copy of the current list and adds one entry per linked module that has
        /// Params with Path and Audio, a serialnumber, module channels with channel "0000", and a
        /// media channel assigned to that channel that has a Name. Modules missing any of these are
        /// skipped silently, and any older entry for them stays.
        /// </summary>
        private List<CameraObject> ReadBodyCamListFromRegistry(ElleviaRegistry reg)
        {
            List<CameraObject> bodyCams = BodyCamList != null ? new List<CameraObject>(BodyCamList) : new List<CameraObject>();
            var axisNode = reg.FindNode(KAxisSettingsFullPath);
            for (int i = 0; i < axisNode?.SubNodeCount; i++)
            {
                var node = axisNode.SubNodeByIndex(i)?.ReadLink(VNHWLink);
                if (node != null)
                {
                    if (node.SubNodeExists(KParams))
                    {
                        String s = "";
                        // s receives the third output of this call and is passed as both the first
                        // and fifth CameraObject argument below. The other outputs are not used
                        // here.
                        reg.GetHardwareModuleSettings(node.NodeID, out string name, out bool enabled, out s, out string desc, out string version);
                        var paraNode = node.GetSubNode(KParams);

                        if (paraNode != null
                            && node.SubNodeExists(KModulechannels)
                            && paraNode.ValueExists(VNPath)
                            && paraNode.ValueExists(VNAudio)
                            && node.ValueExists(VNSerialnumber))
                        {
                            var channels = node.GetSubNode(KModulechannels);
                            if (channels != null && channels.SubNodeExists(KModulechannel0000))
                            {
                                var node0000 = channels.GetSubNode(KModulechannel0000);
                                if (reg.GetMediaChannelOfHardwareChannel(node0000.NodeID, out Guid medChGuid) == ElleviaRegistryMacroResult.Ok)
                                {
                                    var mc = reg.FindNode(medChGuid);
                                    if (mc != null && mc.ValueExists(VNName))
                                    {
                                        string mcName = mc?.ReadWideString(VNName);
                                        // HardwareGuid is compared with the module node ID, the
                                        // same ID the new object is built with, so a matching
                                        // entry is replaced.
                                        if (bodyCams.Any(bc => bc.HardwareGuid == node.NodeID))
                                        {
                                            bodyCams.RemoveAll(bc => bc.HardwareGuid == node.NodeID);
                                        }

                                        bodyCams.Add(new CameraObject(s, paraNode.ReadString(VNPath), node.NodeID, true, s, mcName, paraNode.ReadBool(VNAudio)));
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return bodyCams;
        }

        /// <summary>
        /// Writes the whole list to the registry in order. Modules are first split into in use and
        /// unused by Path. Modules no camera points to are freed. Each camera is then matched to a
        /// media channel by DisplayName, and one is created when none matches. The list of module
        /// links is then brought up to date, and every module still unused is blanked. Any
        /// exception turns the result into Error.
        /// </summary>
        private ElleviaRegistryMacroResult WriteToRegistry()
        {
            ElleviaRegistryMacroResult ret = ElleviaRegistryMacroResult.Ok;
            if (gCoreManager == null)
            {
                return ElleviaRegistryMacroResult.Error;
            }

            var reg = gCoreManager.GetSetupRegistry();
            var hwReg = gCoreManager.GetHardwareRegistry();
            if (reg == null
                || hwReg == null
                || BodyCamList == null)
            {
                return ElleviaRegistryMacroResult.Error;
            }

            try
            {
                var axisNode = reg.GetNode(KAxisSettingsFullPath, true);

                // A module counts as in use only while its Params Path is not blank.
                // DeactivateHardwarePlugins blanks Path, which is what marks a module as unused on
                // the next write.
                ReadAxisHardwareGuidsFromRegistry(out List<Guid> assignedHardware, out List<Guid> unusedHardware, axisNode);

                #region Updating registry
                reg.GetMediaChannels(out List<Guid> actChannelList);

                List<Guid> missingHardware = new List<Guid>();
                // All per-camera work depends on the media channel list. When it is null, only the
                // link update and the blanking below run.
                if (actChannelList != null)
                {
                    foreach (Guid assigned in assignedHardware)
                    {
                        // Hardware has been removed from GUI
                        if (!BodyCamList.Where(b => b.HardwareGuid == assigned).Any())
                        {
                            missingHardware.Add(assigned);
                        }
                    }

                    foreach (var missing in missingHardware)
                    {
                        // Freed modules go to the unused list, so the cameras handled below can
                        // reuse them before a new plugin is created.
                        AddBodycamToUnusedList(reg, missing, ref unusedHardware, ref assignedHardware);
                    }

                    foreach (var bodycam in BodyCamList)
                    {
                        bool foundMcInRegistry = false;

                        // Entries whose hardware was just freed are not processed here.
                        if (!missingHardware.Contains(bodycam.HardwareGuid))
                        {
                            // Settings deselected -> add to unused list without update
                            if (!bodycam.Import)
                            {
                                AddBodycamToUnusedList(reg, bodycam, ref unusedHardware, ref assignedHardware);
                                continue;
                            }

                            foreach (var mChGuid in actChannelList)
                            {
                                if (reg.GetMediaChannelSettings(mChGuid, out long idNr, out long globalNr, out bool enabled, out string mcName, out string desc) == ElleviaRegistryMacroResult.Ok)
                                {
                                    if (bodycam.DisplayName == mcName)
                                    {
                                        bodycam.AssignedMediachannel = mcName;
                                        foundMcInRegistry = true;

                                        // A media channel that already has hardware keeps it. The
                                        // camera's settings are written into that module, and the
                                        // scan stops at this channel.
                                        if (reg.GetMediaChannelHardwareAssignment(mChGuid, out Guid hwGuid, out Guid pluginGuid) == ElleviaRegistryMacroResult.Ok
                                            && hwGuid != Guid.Empty)
                                        {
                                            AssignHardwareToMediachannel(reg, bodycam, hwGuid, mChGuid, ref unusedHardware, ref assignedHardware);
                                            break;
                                        }
                                        else
                                        {
                                            // The channel has no hardware, so a freed entry is
                                            // reused before a new plugin is created. If
                                            // AddHardwareToRegistry returns null, the channel is
                                            // left without hardware.
                                            var hw = unusedHardware.Count > 0 ? unusedHardware[0] : AddHardwareToRegistry(reg, hwReg, bodycam)?.NodeID ?? Guid.Empty;
                                            if (hw != Guid.Empty)
                                            {
                                                AssignHardwareToMediachannel(reg, bodycam, hw, mChGuid, ref unusedHardware, ref assignedHardware);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Mediachannel for hardware not found -> create new mediachannel
                        if (!foundMcInRegistry && bodycam.Import)
                        {
                            Guid hw = Guid.Empty;
                            if (unusedHardware.Count > 0)
                            {
                                hw = unusedHardware[0];
                            }

                            ElleviaRegNode hwNode;
                            if (hw == Guid.Empty)
                            {
                                hwNode = AddHardwareToRegistry(reg, hwReg, bodycam);
                                hw = hwNode?.NodeID ?? Guid.Empty;
                            }
                            else
                            {
                                hwNode = reg.FindNode(hw);
                            }

                            if (hwNode != null)
                            {
                                var newMcGuid = CreateNewMediachannel(reg, bodycam, hwNode.FindSubNode(KModulechannels).FindSubNode(KModulechannel0000).NodeID);
                                AssignHardwareToMediachannel(reg, bodycam, hw, newMcGuid, ref unusedHardware, ref assignedHardware);
                            }
                        }
                    }
                }

                // Missing mediachannels need to change assignment
                UpdateAxisListInRegistry(reg, unusedHardware, assignedHardware, missingHardware, axisNode);

                DeactivateHardwarePlugins(unusedHardware);

                ExecuteNotifyChanged("BodyCamList");
                #endregion
            }
            catch (Exception)
            {
                ret = ElleviaRegistryMacroResult.Error;
            }

            return ret;
        }

        /// <summary>
        /// Moves a camera's module from assigned to unused. An empty HardwareGuid is never added,
        /// and a repeat call adds no duplicate.
        /// </summary>
        private void AddBodycamToUnusedList(ElleviaRegistry reg, CameraObject bodycam, ref List<Guid> unusedHardware, ref List<Guid> assignedHardware)
        {
            if (bodycam == null)
            {
                return;
            }

            if (bodycam.HardwareGuid != Guid.Empty && !unusedHardware.Contains(bodycam.HardwareGuid))
            {
                unusedHardware.Add(bodycam.HardwareGuid);
            }
            if (assignedHardware.Contains(bodycam.HardwareGuid))
            {
                assignedHardware.Remove(bodycam.HardwareGuid);
            }
        }
        /// <summary>
        /// Same move for a bare module ID. An empty ID leaves both lists unchanged.
        /// </summary>
        private void AddBodycamToUnusedList(ElleviaRegistry reg, Guid bodycam, ref List<Guid> unusedHardware, ref List<Guid> assignedHardware)
        {
            if (bodycam == Guid.Empty)
            {
                return;
            }

            if (bodycam != Guid.Empty && !unusedHardware.Contains(bodycam))
            {
                unusedHardware.Add(bodycam);
            }
            if (assignedHardware.Contains(bodycam))
            {
                assignedHardware.Remove(bodycam);
            }
        }

        /// <summary>
        /// Writes the camera's settings into the module and points the media channel at the
        /// module's channel "0000". That step is skipped when the channel cannot be found. The
        /// camera then records the module, and the ID moves from unused to assigned, so an ID stays
        /// in at most one of the two lists.
        /// </summary>
        private void AssignHardwareToMediachannel(ElleviaRegistry reg, CameraObject bodycam, Guid hardwareGuid, Guid mediachannelGuid, ref List<Guid> unusedHardware, ref List<Guid> assignedHardware)
        {
            UpdateHardwareSettings(reg, hardwareGuid, bodycam);

            Guid moduleChannelGuid = reg.FindNode(hardwareGuid)?.FindSubNode(KModulechannels)?.FindSubNode(KModulechannel0000)?.NodeID ?? Guid.Empty;
            if (moduleChannelGuid != Guid.Empty)
            {
                reg.SetMediaChannelHardwareAssignment(mediachannelGuid, moduleChannelGuid);
            }

            bodycam.HardwareGuid = hardwareGuid;
            if (unusedHardware.Contains(hardwareGuid))
            {
                unusedHardware.Remove(hardwareGuid);
            }
            if (!assignedHardware.Contains(hardwareGuid))
            {
                assignedHardware.Add(hardwareGuid);
            }
        }

        /// <summary>
        /// Blanks each leftover module, with its position in the list as the name counter. Example:
        /// two unused modules become "unused_0" and "unused_1". The results of RemoveNodeSettings
        /// are ignored.
        /// </summary>
        private void DeactivateHardwarePlugins(List<Guid> unusedHardwareGuids)
        {
            for (int i = 0; i < unusedHardwareGuids.Count; i++)
            {
                RemoveNodeSettings(unusedHardwareGuids[i], i);
            }
        }

        /// <summary>
        /// Walks the linked modules and sorts their node IDs by Path: blank or whitespace-only
        /// means unused, anything else means assigned. Links without a Params node are left out of
        /// both lists.
        /// </summary>
        private void ReadAxisHardwareGuidsFromRegistry(out List<Guid> assignedHardware, out List<Guid> unusedHardware, ElleviaRegNode axisListNode)
        {
            unusedHardware = new List<Guid>();
            assignedHardware = new List<Guid>();

            for (int i = 0; i < axisListNode.SubNodeCount; i++)
            {
                ElleviaRegNode paraNode = axisListNode.SubNodeByIndex(i)?.ReadLink(VNHWLink)?.FindSubNode(KParams);
                if (paraNode != null)
                {
                    if (string.IsNullOrWhiteSpace(paraNode.ReadWideString(VNPath)))
                    {
                        // The ID recorded is the module node, the parent of Params, not the Params
                        // node itself.
                        unusedHardware.Add(paraNode.ParentNode.NodeID);
                    }
                    else
                    {
                        assignedHardware.Add(paraNode.ParentNode.NodeID);
                    }
                }
            }
        }

        private void UpdateAxisListInRegistry(ElleviaRegistry reg, List<Guid> unusedHardware, List<Guid> assignedHardware, List<Guid> missingHardware, ElleviaRegNode axisListNode)
        {
            // Assigning HW not used anymore
            foreach (var bodycam in BodyCamList)
            {
                if (bodycam.Import)
                {
                    // FirstOrDefault returns Guid.Empty when the camera's module is not in the
                    // assigned list. A module that is assigned but not yet linked gets a new
                    // auto-named sub node with a strict link to it.
                    Guid assignedMissing = assignedHardware.FirstOrDefault(x => x == bodycam.HardwareGuid);
                    var missingHwAxis = GetLinkedAxisNode(axisListNode, assignedMissing);
                    if (missingHwAxis == null)
                    {
                        ElleviaRegNode subNode = axisListNode.CreateSubNodeAutoName();
                        if (subNode != null)
                        {
                            subNode.CreateLink(VNHWLink, reg.FindNode(assignedMissing), ElleviaLinkIntegrity.GliStrictIntegrity);
                        }
                    }
                }
                else
                {
                    // For a deselected camera whose module is unused and still linked, the first
                    // node linking to module channel "0000" is taken as the media channel. That
                    // channel's hardware is set to NotAssignedGUID, and the camera loses its
                    // HardwareGuid.
                    Guid assignedMissing = unusedHardware.FirstOrDefault(x => x == bodycam.HardwareGuid);
                    var linkedAxisNode = GetLinkedAxisNode(axisListNode, assignedMissing);
                    if (linkedAxisNode != null)
                    {
                        Int32 index = 0;
                        ElleviaRegNode link = null;
                        string info = "";
                        var mcNode = reg.FindNode(assignedMissing)?.GetSubNode(KModulechannels)?.GetSubNode(KModulechannel0000);
                        if (mcNode != null && reg.FindFirstNodeLink(mcNode, ref index, ref link, ref info))
                        {
                            reg.SetMediaChannelHardwareAssignment(link.NodeID, ElleviaRegistry.NotAssignedGUID);
                        }

                        bodycam.HardwareGuid = Guid.Empty;
                    }
                }
            }

            // Assigning HW to mediachannel that was deleted outside setup or to hardware never created in GUI
            foreach (var missing in missingHardware)
            {
                Guid missingHwGuid = unusedHardware.FirstOrDefault(x => x == missing);
                var missingHwAxis = GetLinkedAxisNode(axisListNode, missingHwGuid);
                if (missingHwAxis != null)
                {
                    Int32 index = 0;
                    ElleviaRegNode link = null;
                    string info = "";
                    var mcNode = reg.FindNode(missingHwGuid)?.GetSubNode(KModulechannels)?.GetSubNode(KModulechannel0000);
                    if (mcNode != null && reg.FindFirstNodeLink(mcNode, ref index, ref link, ref info))
                    {
                        reg.SetMediaChannelHardwareAssignment(link.NodeID, ElleviaRegistry.NotAssignedGUID);
                    }
                }
            }
        }

        /// <summary>
        /// Method that gets a Modulegraph Node via its guid
        /// </summary>
        /// <param name="axisListNode">Node holding the links to the hardware modules</param>
        /// <param name="hwGuid">Guid of the hardware module</param>
        /// <returns>The linked hardware node, or null if none matches</returns>
        private ElleviaRegNode GetLinkedAxisNode(ElleviaRegNode axisListNode, Guid hwGuid)
        {
            // Returns the linked module node itself, not the list sub node that holds the link.
            ElleviaRegNode linkedHwNode = null;
            for (int i = 0; i < axisListNode.SubNodeCount; i++)
            {
                ElleviaRegNode paraNode = axisListNode.SubNodeByIndex(i).ReadLink(VNHWLink);
                if (paraNode != null && paraNode.NodeID == hwGuid)
                {
                    linkedHwNode = paraNode;
                    break;
                }
            }

            return linkedHwNode;
        }

        /// <summary>
        /// The module name is overwritten only when the value already exists. Path, Audio and
        /// DeleteParsedFiles are written whenever Params exists, and a non-blank Path is what the
        /// next write counts as "in use".
        /// </summary>
        private void UpdateHardwareSettings(ElleviaRegistry reg, Guid hwGuid, CameraObject bodycam)
        {
            var hw = reg.FindNode(hwGuid);
            if (hw != null)
            {
                if (hw.ValueExists(VNModuleName))
                {
                    hw.WriteWideString(VNModuleName, bodycam.DisplayName);
                }

                var hwParas = hw.FindSubNode(KParams);
                if (hwParas != null)
                {
                    hwParas.WriteString(VNPath, bodycam.Path);
                    hwParas.WriteBool(VNAudio, bodycam.Audio);
                    hwParas.WriteBool(VNDeleteFiles, true);
                }
            }
        }

        /// <summary>
        /// Creates a plugin module under a new resource GUID. It needs a free serial from the
        /// hardware registry and fills in category, description and Params. Returns null when no
        /// serial is free or the module cannot be created or found. The camera records the module
        /// only when the DSP settings call succeeds, but the node is returned either way.
        /// </summary>
        private ElleviaRegNode AddHardwareToRegistry(ElleviaRegistry reg, ElleviaRegistry hwReg, CameraObject bodycam)
        {
            var guid = ElleviaRegistry.NewResourceGUID;
            // The GUID is passed by ref, so the registry call may replace it, and the later
            // FindNode uses whatever value it leaves.
            if (GetNextPluginSerial(reg, hwReg, VNBodyCam, out string newSerial) == ElleviaRegistryMacroResult.Ok
                && reg.SetHardwareModuleSettings(ref guid, newSerial, true, bodycam.DisplayName, VNTypePlugin, VNBodyCam) == ElleviaRegistryMacroResult.Ok
            )
            {
                var hw = reg.FindNode(guid);
                if (hw != null)
                {
                    hw.WriteInt32(VNCategory, 0);
                    hw.WriteString(VNDescription, VNBodyCam);
                    hw.WriteInt32(VNSubCategory, 0);

                    var paras = hw.CreateSubNode(KParams);
                    if (paras != null)
                    {
                        paras.WriteString(VNPath, bodycam.Path);
                        paras.WriteBool(VNAudio, bodycam.Audio);
                        paras.WriteBool(VNDeleteFiles, true);
                    }

                    Guid dspModuleGuid = ElleviaRegistry.NewResourceGUID;
                    if (reg.SetHardwareDSPSettings(guid, out dspModuleGuid, 0, "fwtInitBoard:latest") == ElleviaRegistryMacroResult.Ok)
                    {
                        bodycam.AssignedHardware = bodycam.DisplayName;
                        bodycam.HardwareGuid = guid;
                    }
                    return hw;
                }
            }

            return null;
        }

        /// <summary>
        /// Creates a media channel named after the camera with the lowest free global number. It
        /// links the channel to the given module channel and sets default permanent recording and
        /// live stream tasks for RestOfTimeGUID. The new GUID is returned whether or not the
        /// settings call succeeded.
        /// </summary>
        private Guid CreateNewMediachannel(ElleviaRegistry reg, CameraObject bodycam, Guid moduleChannelGuid)
        {
            var newguid = ElleviaRegistry.NewAVChannelGUID;
            if (GetNextGlobalNumber(reg, out long newGlobal) == ElleviaRegistryMacroResult.Ok
                && reg.SetMediaChannelSettings(ref newguid, newGlobal, true, bodycam.DisplayName, "") == ElleviaRegistryMacroResult.Ok)
            {
                reg.SetMediaChannelHardwareAssignment(newguid, moduleChannelGuid);
                reg.SetPermanentRecordingSettings(newguid, ElleviaRegistry.RestOfTimeGUID, GetDefaultMediaTaskParamsForStreaming(false), false, 0);
                reg.SetLiveStreamSettings(newguid, ElleviaRegistry.RestOfTimeGUID, GetDefaultMediaTaskParamsForStreaming(true), false);
                bodycam.AssignedMediachannel = bodycam.DisplayName;
            }

            return newguid;
        }

        /// <summary>
        /// Collects the serials already used in the setup registry for subType, then returns the
        /// first module in the hardware registry with the VNBodyCam subtype whose serial is not
        /// among them. The only caller passes VNBodyCam. Example: setup uses {a, b} and the
        /// hardware registry lists a, b, c, so the result is c. Returns Error when none is free.
        /// </summary>
        private ElleviaRegistryMacroResult GetNextPluginSerial(ElleviaRegistry reg, ElleviaRegistry hwREg, string subType, out string nextSerial)
        {
            nextSerial = null;
            reg.GetHardwareModules(out List<Guid> actPlugList);
            hwREg.GetHardwareModules(out List<Guid> defPlugList);

            // Getting serials in use for subType 
            ConcurrentBag<string> actSerialsForSubtype = new ConcurrentBag<string>();
            foreach (var pluginGuid in actPlugList)
            {
                reg.GetHardwareModuleSettings(pluginGuid, out string serial, out bool enabled, out string name, out string description, out string subtype);
                if (subtype.Equals(subType))
                {
                    actSerialsForSubtype.Add(serial);
                }
            }

            // Determining available serial of subtype
            foreach (var pluginGuid in defPlugList)
            {
                hwREg.GetHardwareModuleSettings(pluginGuid, out string serial, out bool enabled, out string name, out string description, out string subtype);
                if (subtype.Equals(VNBodyCam) && !actSerialsForSubtype.Contains(serial))
                {
                    nextSerial = serial;
                    break;
                }
            }

            return nextSerial != null ? ElleviaRegistryMacroResult.Ok : ElleviaRegistryMacroResult.Error;
        }

        /// <summary>
        /// Finds the lowest positive global number no media channel uses. With n channels at most n
        /// numbers are taken, so trying 1 to n+1 always finds one. Example: {1, 2, 4} across three
        /// channels gives 3. Channels whose settings cannot be read count as using no number.
        /// </summary>
        private ElleviaRegistryMacroResult GetNextGlobalNumber(ElleviaRegistry reg, out long globalNo)
        {
            if (reg.GetMediaChannels(out List<Guid> actMcList) == ElleviaRegistryMacroResult.Ok)
            {
                // With an empty list the loop still runs once, for 1, and returns it.
                for (long i = 1; i < actMcList.Count() + 2; i++)
                {
                    bool enabled;
                    string name;
                    string description;
                    bool foundGlobal = false;
                    foreach (var mcGuid in actMcList)
                    {
                        if (reg.GetMediaChannelSettings(mcGuid, out long idNr, out globalNo, out enabled, out name, out description) == ElleviaRegistryMacroResult.Ok)
                        {
                            if (globalNo == i)
                            {
                                foundGlobal = true;
                                break;
                            }
                        }
                    }

                    if (!foundGlobal)
                    {
                        globalNo = i;
                        return ElleviaRegistryMacroResult.Ok;
                    }
                }
            }
            else if (actMcList == null)
            {
                globalNo = -1;
                return ElleviaRegistryMacroResult.Error;
            }

            globalNo = 1;
            return ElleviaRegistryMacroResult.Ok;
        }

        /// <summary>
        /// Renames the module with the counter and blanks its Path, which makes
        /// ReadAxisHardwareGuidsFromRegistry count it as unused next time. Returns Error when the
        /// manager, registry, node or Params node is missing.
        /// </summary>
        private ElleviaRegistryMacroResult RemoveNodeSettings(Guid hwGuid, int counter)
        {
            var node = gCoreManager?.GetSetupRegistry()?.FindNode(hwGuid);
            var paras = node?.FindSubNode(KParams);

            if (node != null && paras != null)
            {
                node.WriteWideString(VNModuleName, $"unused_{counter}");

                paras.WriteWideString(VNPath, string.Empty);

                return ElleviaRegistryMacroResult.Ok;
            }
            return ElleviaRegistryMacroResult.Error;
        }


        /// <summary>
        /// Builds the default media task. liveStreaming gives audio profile -1 and uses only the
        /// default task; otherwise it uses audio profile 0 and both tasks. Privacy zones are
        /// enabled in both cases.
        /// </summary>
        private ElleviaMediaTask GetDefaultMediaTaskParamsForStreaming(bool liveStreaming)
        {
            ElleviaMediaTask mediaTask = new ElleviaMediaTask();

            // Settings for display profile
            mediaTask.DefaultTask.VideoProfileID = 150;
            mediaTask.DefaultTask.AudioProfileID = liveStreaming ? -1 : 0;
            // 80 ms between frames is 12.5 frames per second.
            mediaTask.DefaultTask.FrameDistanceInMilliseconds = 80;

            // Settings for record profile
            mediaTask.ActivityTask = mediaTask.DefaultTask;
            mediaTask.DefaultTask.TaskFlags |= ElleviaRecordingTaskFlags.rtfRecordVideo;
            mediaTask.PrivacyZonesMode = ElleviaPrivacyZonesMode.pzmEnabled;
            mediaTask.MediaTaskMode = liveStreaming ? ElleviaMediaTaskMode.mtmTaskOnlyDefault : ElleviaMediaTaskMode.mtmTaskUseBoth;

            return mediaTask;
        }

        #endregion
    }
}
