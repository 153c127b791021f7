using Ellevia.Components.WPF;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Ellevia.SetupVM.Models
{
    /// <summary>
    /// A camera entry offered for import; Import, Audio and the two Assigned properties raise
    /// change notifications for binding, the identity fields do not.
    /// </summary>
    public class CameraObject : NotifyPropertyChangedBase
    {
        public CameraObject()
        {
            UserName = "";
            UserId = "";
            Path = "";
            Import = false;
            HardwareGuid = Guid.Empty;
            AssignedHardware = "";
            AssignedMediachannel = "";
            Audio = false;
        }
        /// <summary>
        /// Copies every field, so the copy can be edited without touching the source entry.
        /// </summary>
        public CameraObject(CameraObject other)
        {
            UserName = other.UserName;
            UserId = other.UserId;
            Path = other.Path;
            Import = other.Import;
            HardwareGuid = other.HardwareGuid;
            AssignedHardware = other.AssignedHardware;
            AssignedMediachannel = other.AssignedMediachannel;
            Audio = other.Audio;
        }
        /// <summary>
        /// Only name, id and path come from the JSON form; import state and assignments always
        /// start empty, as in the default constructor.
        /// </summary>
        public CameraObject(CameraObjectJsonRepresentation other)
        {
            UserName = other.UserName;
            UserId = other.UserId;
            Path = other.Path;
            Import = false;
            HardwareGuid = Guid.Empty;
            AssignedHardware = "";
            AssignedMediachannel = "";
            Audio = false;
        }
        /// <summary>
        /// deviceId is accepted but never stored, and Audio is left at its default of false.
        /// </summary>
        public CameraObject(string userName, string userId, string path, string deviceId,
            Guid hwModuleGuid, bool import = false, string assignedHardware = "",
            string assignedMediachannel = "")
        {
            UserName = userName;
            UserId = userId;
            Path = path;
            HardwareGuid = hwModuleGuid;
            Import = import;
            AssignedHardware = assignedHardware;
            AssignedMediachannel = assignedMediachannel;
        }

        /// <summary>
        /// hardwareName must look like "Name [Id]"; "Cam 1 [7]" gives UserName "Cam 1" and UserId
        /// "7", the inverse of DisplayName.
        /// </summary>
        public CameraObject(string hardwareName, string path, Guid hwModuleGuid,
            bool import = false, string assignedHardware = "",
            string assignedMediachannel = "", bool audio = false)
        {
            string userName;
            string userId;

            // With no "[" the index is -1 and Substring throws; with no "]" the computed length is
            // negative and Substring throws as well.
            int startUsrId = hardwareName.IndexOf("[");
            userName = hardwareName.Substring(0, startUsrId).Trim();
            // Length counts only the characters between the brackets, e.g. "A [12]" gives 5 - 2 -
            // 1 = 2.
            var length = (hardwareName.IndexOf("]") - startUsrId) - 1;
            userId = hardwareName.Substring(startUsrId + 1, length);


            UserName = userName;
            UserId = userId;
            Path = path;
            HardwareGuid = hwModuleGuid;
            Import = import;
            AssignedHardware = assignedHardware;
            AssignedMediachannel = assignedMediachannel;
            Audio = audio;
        }

        /// <summary>
        /// GUID of the hardware item. Assigned either by adding this via the static builder from a real hardware item via a
        /// method or by reconstructing the hardware from the static registry.
        /// </summary>
        public Guid HardwareGuid { get; set; }

        /// <summary>
        /// Camera user name, used as prefix for the display Name
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Camera id (usually the same as the last element of the path, but camera ids can sometimes be changed by the user).
        /// This property is used  as postfix for the display Name
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// Camera path on the system. Needed to identify and create the hardware item to add to the system.
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// Display Name (read only).
        /// </summary>
        public string DisplayName
        {
            // Assumes UserName and UserId are set; a null part simply contributes nothing to the
            // concatenation.
            get { return UserName + " [" + UserId + "]"; }
        }

        private bool _Import;
        public bool Import
        {
            get { return _Import; }
            set
            {
                _Import = value;
                ExecuteNotifyChanged("Import");
            }
        }

        private bool _Audio;
        public bool Audio
        {
            get { return _Audio; }
            set
            {
                _Audio = value;
                ExecuteNotifyChanged("Audio");
            }
        }

        private string _AssignedHardware;
        public string AssignedHardware
        {
            get { return _AssignedHardware; }
            set
            {
                _AssignedHardware = value;
                ExecuteNotifyChanged("AssignedHardware");
                // HardwareIsAssigned is also announced here so bindings refresh, though its value
                // is read from HardwareGuid.
                ExecuteNotifyChanged("HardwareIsAssigned");
            }
        }

        private string _AssignedMediachannel;
        public string AssignedMediachannel
        {
            get { return _AssignedMediachannel; }
            set
            {
                _AssignedMediachannel = value;
                ExecuteNotifyChanged("AssignedMediachannel");
                // MediachannelIsAssigned derives from this value, so its change is announced
                // together with it.
                ExecuteNotifyChanged("MediachannelIsAssigned");
            }
        }

        /// <summary>
        /// Source as Hardware registration
        /// </summary>
        public bool HardwareIsAssigned
        {
            // Guid.Empty marks an entry with no known hardware item, as set by the default and
            // JSON constructors.
            get { return HardwareGuid != Guid.Empty; }
        }

        /// <summary>
        /// Destination is alrerady assigned
        /// </summary>
        public bool MediachannelIsAssigned
        {
            get { return !(string.IsNullOrEmpty(AssignedMediachannel)); }
        }
    }

    /// <summary>
    /// Holds the cameras offered for import, built from their JSON form.
    /// </summary>
    public class CameraList
    {
        public CameraList(CameraListJsonRepresentation camerasjson)
        {
            // CameraObjects is always null at this point in the constructor, so a fresh list is
            // always created.
            if (CameraObjects == null)
            {
                CameraObjects = new List<CameraObject>();
            }

            // A null input or null camera array gives an empty list, never a null one.
            if (camerasjson?.CameraObjects == null) return;
            foreach (var cam in camerasjson.CameraObjects)
                CameraObjects.Add(new CameraObject(cam));
        }

        #region Properties ---   
        public List<CameraObject> CameraObjects { get; set; } // Must not be made readonly so that the list content may be assigned new
        #endregion

    }
}
