using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This message requests the deactivation of the device mode "Keep Open". This closes both the door and the barrier assigned to the device.
    /// </summary>
    [Serializable]
    internal class DevDoorKeepOpenDeactivate7 : MessageData
    {
        /// <summary>
        /// Both fields are carried by name through serialisation. The single device id covers both
        /// the door and the barrier.
        /// </summary>
        private int deviceId;
        private string explanation;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal DevDoorKeepOpenDeactivate7 ()
            : base(3, 9, 7)
        {
        }

        /// <summary>
        /// This message requests the deactivation of the device mode "Keep Open". This closes both the door and the barrier assigned to the device.
        /// </summary>
        /// <param name="DeviceId">Device Id.</param>
        /// <param name="Explanation">Describes why this message was sent</param>
        public DevDoorKeepOpenDeactivate7 (int deviceId, string explanation)
            : base(3, 9, 7)
        {
            // The values are stored as given. Per the summary, ending this mode closes both the
            // door and the barrier of the device.
            this.deviceId = deviceId;
            this.explanation = explanation;
        }
    }
}
