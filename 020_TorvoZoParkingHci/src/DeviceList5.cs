using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Includes a list of devices.
    /// </summary>
    [Serializable]
    internal class DeviceList5 : MessageData
    {
        /// <summary>
        /// Only de-serialisation fills this array.
        /// </summary>
        private IDevice5[] devices;

        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal DeviceList5 ()
            : base(1, 5, 5)
        {
        }

        /// <summary>
        /// this Message returns the list of the devices.
        /// </summary>
        public IDevice5[] Devices ()
        {
            // Shallow copy: the array is new, but the device objects are shared.
            return (IDevice5[]) devices.Clone ();
        }
    }
}
