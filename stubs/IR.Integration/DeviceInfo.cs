// Stand-in for the access-control host's plug-in SDK: the host's record of one device, as part 018 reads
// it. The host keeps one attributes string per device (the plug-in's serialised settings); the SDK hands
// it out under several names.
using System;
using System.Collections.Generic;

namespace IR.Integriti.Integration.Interface.InterfaceTypes
{
    public class DeviceInfo
    {
        public DeviceInfo(Guid id, string name, DeviceType type)
        {
            Id = id;
            Name = name;
            Type = type;
            Configuration = new DeviceConfiguration(this);
        }

        /// <summary>The host's id of the device.</summary>
        public Guid Id { get; }

        /// <summary>The row number of the device in the host's database.</summary>
        public long DatabaseId { get; set; }

        /// <summary>The plug-in's own id of the device (for a camera, its channel on the recorder).</summary>
        public string UId { get; set; }

        public string Name { get; set; }

        public DeviceType Type { get; set; }

        /// <summary>The stored attributes.</summary>
        public string Data { get; set; }

        public string DeviceData => Data;

        public DeviceConfiguration Configuration { get; }

        public DeviceInfo Parent { get; private set; }

        public List<DeviceInfo> ChildDevices { get; } = new List<DeviceInfo>();

        public Guid GetId() => Id;

        public string GetName() => Name;

        public DeviceType GetDeviceType() => Type;

        public string GetDeviceAttributes() => Data;

        public DeviceInfo GetParentDevice() => Parent;

        /// <summary>The top device of the tree this device is in (the device itself at the top).</summary>
        public DeviceInfo GetRootController() => Parent == null ? this : Parent.GetRootController();

        /// <summary>Puts a device under this one, as the host does with the children a plug-in lists.</summary>
        public void AddChild(DeviceInfo child)
        {
            child.Parent = this;
            ChildDevices.Add(child);
        }

        public override string ToString() => $"{Name} ({Type} {Id})";
    }

    public class DeviceConfiguration
    {
        private readonly DeviceInfo device;

        public DeviceConfiguration(DeviceInfo device)
        {
            this.device = device;
        }

        /// <summary>The stored attributes the device is constructed from.</summary>
        public string DeviceConstructorText => device.Data;
    }
}
