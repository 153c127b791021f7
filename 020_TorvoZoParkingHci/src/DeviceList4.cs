using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Includes a list of devices.
    /// </summary>
    [Serializable]
    internal class DeviceList4 : MessageData
    {
        /// <summary>
        /// Only de-serialisation fills this array.
        /// </summary>
        private IDevice4[] devices;

        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal DeviceList4 ()
            : base(1, 5, 4)
        {
        }

        /// <summary>
        /// this Message returns the list of the devices.
        /// </summary>
        public IDevice4[] Devices ()
        {
            // Shallow copy: the array is independent, but the device objects are shared.
            return (IDevice4[]) devices.Clone ();
        }
    }
}
