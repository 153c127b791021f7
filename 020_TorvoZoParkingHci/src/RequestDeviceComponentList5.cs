using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This request gets all device component lists. DCL.
    /// </summary>
    [Serializable]
    internal class RequestDeviceComponentList5 : MessageData
    {
        /// <summary>
        /// This is the only payload. It is carried by field name through serialisation.
        /// </summary>
        private int deviceId;
   
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal RequestDeviceComponentList5 ()
            : base(1, 12, 5)
        {
        }

        /// <summary>
        /// This request gets all device component lists. DCL.
        /// </summary>
        /// <param name="DeviceId">Unique identification number to identify the respective device.</param>
        public RequestDeviceComponentList5 (int deviceId)
            : base(1, 12, 5)
        {
            // The device id is stored without a check.
            this.deviceId = deviceId;
        }
    }
}
