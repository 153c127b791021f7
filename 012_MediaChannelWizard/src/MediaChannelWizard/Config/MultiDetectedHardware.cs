/*
 * Presents the devices currently selected in the wizard's shared selection list,
 * MediaChannelWizardModel.Global.SelectedAvailableList, as one combined object for data binding.
 * Every property reads that list when it is got and keeps no copy of it. Text values are joined or
 * shown as "Multiple", the group index and PTZ flag give a value only when the selected devices
 * agree, and per-device editing is disabled for multi-selection. Setters write through to the
 * devices, to all of them or only to the first. Because nothing is cached, SignalListChanged must
 * be called after the selection changes so that bindings read the values again.
 */
using GLibNET.WPF;
using Ellevia.Components.WPF;
using MediaChannelWizard.Models;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace MediaChannelWizard.Config
{
    class MultiDetectedHardware : NotifyPropertyChangedBaseUndoRedo
    {
        /// <summary>
        /// Created on first read of AddCameraGroupCommand and reused after that, so bindings always
        /// receive the same command instance.
        /// </summary>
        RelayCommand<string> _addCameraGroupCommand;

        /// <summary>
        /// The undo/redo list is only handed to the base class; this class holds no selection state
        /// of its own.
        /// </summary>
        internal MultiDetectedHardware(UndoRedoCommandList undoRedoCommandList) : base(undoRedoCommandList)
        {

        }

        //Check to see if there is more than one device selected at a time
        private bool Multiple()
        {
            // The null check makes an absent list count as "not multiple", so the enabled flags
            // below read true when nothing is selected.
            return (MediaChannelWizardModel.Global.SelectedAvailableList != null && MediaChannelWizardModel.Global.SelectedAvailableList.Count > 1);
        }

        /// <summary>
        /// Raises change notifications for the properties a view binds to, so it re-reads them from
        /// the current selection; ChannelName and CameraTypeUnknown are not among the names raised
        /// here.
        /// </summary>
        public void SignalListChanged()
        {            
            ExecuteNotifyChanged("MacAddress", null);
            ExecuteNotifyChanged("Firmware", null);
			ExecuteNotifyChanged("IsPTZ", null);
			ExecuteNotifyChanged("CameraName", null);
            ExecuteNotifyChanged("VendorDisplayName", null);
            ExecuteNotifyChanged("CameraGroups", null);
            ExecuteNotifyChanged("AddCameraGroupCommand", null);
            ExecuteNotifyChanged("CurrentCameraGroupIndex", null);
            ExecuteNotifyChanged("GlobalNumberEnabled", null);
            ExecuteNotifyChanged("GlobalNumberText", null);
            ExecuteNotifyChanged("ChannelNameEnabled", null);
            ExecuteNotifyChanged("AuthenticationInfoPanelIsEnabled", null);
            ExecuteNotifyChanged("CameraSettingsInfoPanelIsEnabled", null);
        }  

        public string VendorDisplayName
        {
            get
            {
                string vendorDisplayNames = string.Empty;
                if (MediaChannelWizardModel.Global.SelectedAvailableList == null || MediaChannelWizardModel.Global.SelectedAvailableList.Count == 0)
                {
                    return vendorDisplayNames;
                }
                // The first device's name seeds the result; a name is appended only when the
                // joined text does not already contain it, so "Axis", "Axis", "Bosch" yields
                // "Axis, Bosch".
                vendorDisplayNames = MediaChannelWizardModel.Global.SelectedAvailableList.First().VendorDisplayName;
                foreach(DetectedHardware d in MediaChannelWizardModel.Global.SelectedAvailableList)
                {
                    if(!vendorDisplayNames.Contains(d.VendorDisplayName))
                    {
                        vendorDisplayNames += ", ";
                        vendorDisplayNames += d.VendorDisplayName;
                    }
                }
                return vendorDisplayNames;
            }
        }

        public string CameraName
        {
            get
            {
                string cameraNames = string.Empty;
                if (MediaChannelWizardModel.Global.SelectedAvailableList == null || MediaChannelWizardModel.Global.SelectedAvailableList.Count == 0)
                {
                    return cameraNames;
                }
                // Built the same way as VendorDisplayName: the names "Cam1", "Cam2", "Cam1" give
                // "Cam1, Cam2".
                cameraNames = MediaChannelWizardModel.Global.SelectedAvailableList.First().CameraName;
                foreach (DetectedHardware d in MediaChannelWizardModel.Global.SelectedAvailableList)
                {
                    if (!cameraNames.Contains(d.CameraName))
                    {
                        cameraNames += ", ";
                        cameraNames += d.CameraName;
                    }
                }
                return cameraNames;
            }
        }

        public string Firmware
        {
            get
            {
                string version = "";
                // Two or more selected gives the literal "Multiple", exactly one gives that
                // device's firmware, and an empty list leaves the empty string.
                if(MediaChannelWizardModel.Global.SelectedAvailableList.Count > 1)
                {
                    version = "Multiple";
                }
                else if (MediaChannelWizardModel.Global.SelectedAvailableList.Count > 0)
                {
                    version = MediaChannelWizardModel.Global.SelectedAvailableList.First().Firmware;                    
                }
                return version;                               
            }
            
        }

        public string MacAddress
        {
            get
            {
                string macAddress = string.Empty;
                // Same three cases as Firmware: "Multiple", the single device's address, or empty.
                if (MediaChannelWizardModel.Global.SelectedAvailableList.Count > 1)
                {
                    macAddress = "Multiple";
                }
                else if (MediaChannelWizardModel.Global.SelectedAvailableList.Count > 0)
                {
                    macAddress = MediaChannelWizardModel.Global.SelectedAvailableList.First().MacAddress;
                }
                return macAddress;
            }
        }

        public bool ChannelNameEnabled
        {
            get
            {
                // False as soon as two or more devices are selected, which pairs with the
                // ChannelName setter writing only to the first device.
                return !Multiple();
            }
        }

        /// <summary>
        /// Re set the cameraname for this channel
        /// </summary>
        public string ChannelName
        {
            get
            {
                // Only an exactly-one selection shows a real name; an empty or null list also
                // reads "Multiple".
                if (MediaChannelWizardModel.Global.SelectedAvailableList != null && MediaChannelWizardModel.Global.SelectedAvailableList.Count == 1)
                {
                    return MediaChannelWizardModel.Global.SelectedAvailableList.First().ChannelName;
                }                
                return "Multiple";
            }
            set
            {
                // Writes to the first selected device only; there is no check here, so this needs
                // a non-null, non-empty list.
                MediaChannelWizardModel.Global.SelectedAvailableList.First().ChannelName = value;
            }
        }

        public bool GlobalNumberEnabled
        {
            get
            {
                // Shares the Multiple() rule with the other enabled flags, guarding the
                // GlobalNumberText setter below.
                return !Multiple();
            }
        }

        /// <summary>
        /// Re set the globalnumber for this channel
        /// </summary>
        public string GlobalNumberText
        {
            get
            {
                if (MediaChannelWizardModel.Global.SelectedAvailableList != null && MediaChannelWizardModel.Global.SelectedAvailableList.Count == 1)
                {
                    return MediaChannelWizardModel.Global.SelectedAvailableList.First().GlobalNumberText;
                }
                return "Multiple";
            }
            set
            {
                // Like ChannelName, updates only the first selected device.
                MediaChannelWizardModel.Global.SelectedAvailableList.First().GlobalNumberText = value;
            }
        }

        /// <summary>
            /// Gets or sets the index of the current camera group, if only one is selected for the multi device
            /// </summary>
        public int CurrentCameraGroupIndex
        {
            get
            {
                // -1 marks "no single index": it is returned for an empty or null list and as soon
                // as any device disagrees, so indexes 2, 2, 3 give -1 while 2, 2, 2 give 2.
                int index = -1;
                if (MediaChannelWizardModel.Global.SelectedAvailableList == null || MediaChannelWizardModel.Global.SelectedAvailableList.Count == 0)
                {
                    return index;
                }
                index = MediaChannelWizardModel.Global.SelectedAvailableList.First().CurrentCameraGroupIndex;
                foreach (DetectedHardware d in MediaChannelWizardModel.Global.SelectedAvailableList)
                {
                    if(index != d.CurrentCameraGroupIndex)
                    {
                        return -1;
                    }
                }
                return index;
            }
            set
            {
                if (MediaChannelWizardModel.Global.SelectedAvailableList != null && MediaChannelWizardModel.Global.SelectedAvailableList.Count >= 0)
                {
                    // Applies the same index to every selected device; no change notification is
                    // raised here, so a view refreshes this value only through SignalListChanged
                    // or AddCameraGroupAutoIndex.
                    foreach (DetectedHardware d in MediaChannelWizardModel.Global.SelectedAvailableList)
                    {
                        d.CurrentCameraGroupIndex = value;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the is PTZ flag
        /// </summary>
        public bool IsPTZ
        {
            get
            {
                // True only when every selected device is PTZ; a mixed selection such as true,
                // false reads false, the same as an empty one.
                if (MediaChannelWizardModel.Global.SelectedAvailableList.Count > 0)
                {
                    bool isPTZ = MediaChannelWizardModel.Global.SelectedAvailableList.First().IsPTZ;
                    foreach (DetectedHardware d in MediaChannelWizardModel.Global.SelectedAvailableList)
                    {
                        if (isPTZ != d.IsPTZ)
                        {
                            return false;
                        }
                    }
                    return isPTZ;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if (MediaChannelWizardModel.Global.SelectedAvailableList != null && MediaChannelWizardModel.Global.SelectedAvailableList.Count > 0)
                {
                    foreach (DetectedHardware d in MediaChannelWizardModel.Global.SelectedAvailableList)
                    {
                        // Setting the flag forces it onto all selected devices, so a mixed
                        // selection becomes uniform and the getter then returns the value just
                        // set.
                        d.IsPTZ = value;
                    }
                    ExecuteNotifyChanged("IsPTZ", null);
                }
            }
        }

        public bool CameraSettingsInfoPanelIsEnabled
        {
            get
            {
                // Disabled for multi-selection, like the other per-device panels.
                return !Multiple();
            }
        }

        public bool AuthenticationInfoPanelIsEnabled
        {
            get
            {
                return !Multiple();
            }

        }

        public ObservableCollection<CameraGroup> CameraGroups
        {
            get
            {
                // Only the first device's collection is exposed; null for an empty selection makes
                // AddCameraGroupCommand unable to execute.
                if (MediaChannelWizardModel.Global.SelectedAvailableList != null && MediaChannelWizardModel.Global.SelectedAvailableList.Count > 0)
                    return MediaChannelWizardModel.Global.SelectedAvailableList.First().CameraGroups;
                return null;
            }

            set
            {
                if (MediaChannelWizardModel.Global.SelectedAvailableList != null && MediaChannelWizardModel.Global.SelectedAvailableList.Count > 0)
                {
                    // Replaces the collection on the first selected device only.
                    MediaChannelWizardModel.Global.SelectedAvailableList.First().CameraGroups = value;
                }
            }
        }

        /// <summary>
        /// Gets the command to add a new camera group to the list and set the index to the new group
        /// </summary>
        public ICommand AddCameraGroupCommand
        {
            get
            {
                // The can-execute test depends on CameraGroups, so the command is disabled while
                // nothing is selected.
                _addCameraGroupCommand = _addCameraGroupCommand ?? new RelayCommand<string>(o => AddCameraGroupAutoIndex(o), o => CameraGroups != null);
                return _addCameraGroupCommand;
            }
        }

        /// <summary>
        /// Add a camera group to the available camera groups and set it to be selected
        /// </summary>
        /// <param name="cameraGroupName"></param>
        void AddCameraGroupAutoIndex(string cameraGroupName)
        {
            // Each device's own command adds the name or, as the devices share one group list,
            // selects the group the first one added; the index is then re-raised so the combined
            // value is read again across all selected devices.
            if (MediaChannelWizardModel.Global.SelectedAvailableList != null && MediaChannelWizardModel.Global.SelectedAvailableList.Count > 0)
                foreach (DetectedHardware d in MediaChannelWizardModel.Global.SelectedAvailableList)
                    d.AddCameraGroupCommand.Execute(cameraGroupName);
            ExecuteNotifyChanged("CurrentCameraGroupIndex", null);
        }

        /// <summary>
        /// Constant false for any selection, which is why SignalListChanged has no need to raise
        /// it.
        /// </summary>
        public bool CameraTypeUnknown
        {
            get
            {
                return false;
            }
        }
    }
}
