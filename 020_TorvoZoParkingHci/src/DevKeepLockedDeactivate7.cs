using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This message requests the deactivation of the device mode "Keep Locked".
    /// </summary>
    [Serializable]
    internal class DevKeepLockedDeactivate7 : MessageData
    {
        /// <summary>
        /// Both fields are carried by name through serialisation. The explanation is free text.
        /// </summary>
        private int deviceId;
        private string explanation;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal DevKeepLockedDeactivate7 ()
            : base(3, 6, 7)
        {
        }

        /// <summary>
        /// This message requests the deactivation of the device mode "Keep Locked".
        /// </summary>
        /// <param name="DeviceId">Device Id.</param>
        /// <param name="Explanation">Describes why this message was sent</param>
        public DevKeepLockedDeactivate7 (int deviceId, string explanation)
            : base(3, 6, 7)
        {
            // The values are stored as given. Deactivation is its own message type with its own
            // base triple, not a flag.
            this.deviceId = deviceId;
            this.explanation = explanation;
        }
    }
}
