using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This message requests the activation of the device mode "Keep Locked".
    /// </summary>
    [Serializable]
    internal class DevKeepLockedActivate7 : MessageData
    {
        /// <summary>
        /// Both fields are carried by name through serialisation. The explanation is free text.
        /// </summary>
        private int deviceId;
        private string explanation;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal DevKeepLockedActivate7 ()
            : base(3, 5, 7)
        {
        }

        /// <summary>
        /// This message requests the activation of the device mode "Keep Locked".
        /// </summary>
        /// <param name="DeviceId">Device Id.</param>
        /// <param name="Explanation">Describes why this message was sent</param>
        public DevKeepLockedActivate7 (int deviceId, string explanation)
            : base(3, 5, 7)
        {
            // The values are stored as given. A null or empty explanation is not rejected, and the
            // id is not range-checked.
            this.deviceId = deviceId;
            this.explanation = explanation;
        }
    }
}
