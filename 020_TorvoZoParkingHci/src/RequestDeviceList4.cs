using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This request asks for a list with all devices.
    /// </summary>
    [Serializable]
    internal class RequestDeviceList4 : MessageData
    {
        /// <summary>
        /// Serialised by field name and never read in this class. Keep the names stable.
        /// </summary>
        private ControlType controlType;
        private int carParkId;
        private int deviceId;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal RequestDeviceList4 ()
            : base(1, 4, 4)
        {
        }

        /// <summary>
        /// This request asks for a list with all devices.
        /// </summary>
        /// <param name="ControlType">Rest, automatic if there are any for the actual station, manual if left and right are to combine.</param>
        /// <param name="CarParkId">Id of the carpark the billing is to be done for.</param>
        /// <param name="DeviceId">Device ID of the device the billing is to be done for.</param>
        public RequestDeviceList4 (ControlType controlType, int carParkId, int deviceId)
            : base(1, 4, 4)
        {
            // Both ids are stored as given. No check ties the device to the car park.
            this.controlType = controlType;
            this.carParkId = carParkId;
            this.deviceId = deviceId;
        }
    }
}
