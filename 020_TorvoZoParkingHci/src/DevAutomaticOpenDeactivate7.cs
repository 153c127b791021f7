using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This message requests the deactivation of the device mode "Automatic Open".
    /// </summary>
    [Serializable]
    internal class DevAutomaticOpenDeactivate7 : MessageData
    {
        /// <summary>
        /// Both fields are carried by name through serialisation. The explanation is free text.
        /// </summary>
        private int deviceId;
        private string explanation;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal DevAutomaticOpenDeactivate7 ()
            : base(3, 4, 7)
        {
        }

        /// <summary>
        /// This message requests the deactivation of the device mode "Automatic Open".
        /// </summary>
        /// <param name="DeviceId">Device Id.</param>
        /// <param name="Explanation">Describes why this message was sent</param>
        public DevAutomaticOpenDeactivate7 (int deviceId, string explanation)
            : base(3, 4, 7)
        {
            // The values are stored as given. Deactivation is its own message type with its own
            // base triple, not a flag.
            this.deviceId = deviceId;
            this.explanation = explanation;
        }
    }
}
