using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This message requests the opening of both the door and the barrier assigned to the "Keep Open" by this message. This overwrites the DevDoorManualOpen function.
    /// </summary>
    [Serializable]
    internal class DevDoorKeepOpenActivate7 : MessageData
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
        internal DevDoorKeepOpenActivate7 ()
            : base(3, 8, 7)
        {
        }

        /// <summary>
        /// This message requests the opening of both the door and the barrier assigned to the "Keep Open" by this message. This overwrites the DevDoorManualOpen function.
        /// </summary>
        /// <param name="DeviceId">Device Id.</param>
        /// <param name="Explanation">Describes why this message was sent</param>
        public DevDoorKeepOpenActivate7 (int deviceId, string explanation)
            : base(3, 8, 7)
        {
            // The values are stored as given. Per the summary, this mode takes precedence over a
            // manual door opening.
            this.deviceId = deviceId;
            this.explanation = explanation;
        }
    }
}
