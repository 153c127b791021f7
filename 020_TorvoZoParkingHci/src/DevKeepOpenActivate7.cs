using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This message requests the activation of the device mode "Keep Open".
    /// </summary>
    [Serializable]
    internal class DevKeepOpenActivate7 : MessageData
    {
        /// <summary>
        /// Both fields are carried by name through serialisation. The explanation is free text.
        /// </summary>
        private int deviceId;
        private string explanation;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal DevKeepOpenActivate7 ()
            : base(3, 1, 7)
        {
        }

        /// <summary>
        /// This message requests the activation of the device mode "Keep Open".
        /// </summary>
        /// <param name="DeviceId">Device Id.</param>
        /// <param name="Explanation">Describes why this message was sent</param>
        public DevKeepOpenActivate7 (int deviceId, string explanation)
            : base(3, 1, 7)
        {
            // The values are stored as given. A null or empty explanation is not rejected, and the
            // id is not range-checked.
            this.deviceId = deviceId;
            this.explanation = explanation;
        }
    }
}
