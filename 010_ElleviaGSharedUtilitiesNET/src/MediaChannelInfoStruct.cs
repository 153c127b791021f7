/*
 * Holds the setup and licensing flags of one media channel, and identifies it by the MediaChannel
 * Guid. The copy constructor and CopyFrom duplicate every property field by field. Equals and
 * GetHashCode use only MediaChannel, so instances stay equal while their other properties change.
 */
using System;

namespace Ellevia.GSharedUtilitiesNET
{
    public class MediaChannelInfoStruct
    {
        public MediaChannelInfoStruct(){}
        /// <summary>
        /// Delegates to CopyFrom, so any property missing from CopyFrom is also lost here and in
        /// the VCAMediaChannelInfoStruct copy constructor.
        /// </summary>
        public MediaChannelInfoStruct(MediaChannelInfoStruct Other)
        {
            CopyFrom(Other);
        }

        public Guid MediaChannel { get; set; }
        public long MappedID { get; set; }
        public long GlobalNumber { get; set; }
        public bool Active { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool DSPChannel { get; set; }
        public bool IPCamera { get; set; }
        public bool PluginChannel { get; set; }
        public bool ADChannel { get; set; }
        public bool VMDChannel { get; set; }
        public bool ADLicensed { get; set; }
        public bool VMDLicensed { get; set; }
        public bool GTectVMXLicensed { get; set; }
        public FirmwareType FPCTypeSetup { get; set; }
        public FirmwareType FPCTypeServer { get; set; }
        public bool HWExists { get; set; }
        /// <summary>
        /// Read by GSetConfigurationObject to pick out PTZHeads.
        /// </summary>
        public bool TCCam { get; set; }
        /// <summary>
        /// Null or empty values are left out of GSetConfigurationObject.MediaChannelGroups.
        /// </summary>
        public string Group { get; set; }

        /// <summary>
        /// Because of the type test, a VCAMediaChannelInfoStruct equals a plain instance that has
        /// the same MediaChannel Guid.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is MediaChannelInfoStruct)
            {
                MediaChannelInfoStruct s = obj as MediaChannelInfoStruct;
                return MediaChannel == s.MediaChannel;
            }
            else
                return false;
        }

        public override int GetHashCode()
        {
            return MediaChannel.GetHashCode();
        }

        /// <summary>
        /// Assigns all nineteen properties declared in this class, one by one. A new property must
        /// be added here too. A null argument throws NullReferenceException on the first line.
        /// </summary>
        public void CopyFrom(MediaChannelInfoStruct other)
        {
            MediaChannel = other.MediaChannel;
            MappedID = other.MappedID;
            GlobalNumber = other.GlobalNumber;
            Active = other.Active;
            Name = other.Name;
            Description = other.Description;
            DSPChannel = other.DSPChannel;
            IPCamera = other.IPCamera;
            PluginChannel = other.PluginChannel;
            ADChannel = other.ADChannel;
            VMDChannel = other.VMDChannel;
            ADLicensed = other.ADLicensed;
            VMDLicensed = other.VMDLicensed;
            GTectVMXLicensed = other.GTectVMXLicensed;
            FPCTypeSetup = other.FPCTypeSetup;
            FPCTypeServer = other.FPCTypeServer;
            HWExists = other.HWExists;
            TCCam = other.TCCam;
            Group = other.Group;
        }
    }
}
