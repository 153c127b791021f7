using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Including all device component lists.
    /// </summary>
    [Serializable]
    internal class DeviceComponentList4 : MessageData
    {
        /// <summary>
        /// Like the list below, this is set only by de-serialisation. No constructor assigns either
        /// field.
        /// </summary>
        private int deviceId;
        private IDeviceComponentList[] deviceComponentList;

        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal DeviceComponentList4 ()
            : base(1, 13, 4)
        {
        }

        /// <summary>
        /// Unique identification number to identify the respective component.
        /// </summary>
        public int DeviceId {
            // The getter returns the value exactly as it was de-serialised.
            get {
                return deviceId;
            }
        }

        /// <summary>
        /// including all device component lists.
        /// </summary>
        public IDeviceComponentList[] DeviceComponentList ()
        {
            // Shallow copy: the caller owns the array, but the component list entries are shared
            // with this message.
            return (IDeviceComponentList[]) deviceComponentList.Clone ();
        }
    }
}
