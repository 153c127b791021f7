using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Including all device component lists.
    /// </summary>
    [Serializable]
    internal class DeviceComponentList5 : MessageData
    {
        /// <summary>
        /// Both fields are set only by de-serialisation.
        /// </summary>
        private int deviceId;
        private IDeviceComponentList[] deviceComponentList;

        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal DeviceComponentList5 ()
            : base(1, 13, 5)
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
            // Shallow copy: the array is owned by the caller, but the entries are shared.
            return (IDeviceComponentList[]) deviceComponentList.Clone ();
        }
    }
}
