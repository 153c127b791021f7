using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This message manual opens a barrier. Nothing is logged or brutto-netto-changed afterwards. Opening a barrier with this function leads to a manual opening which is not restricted by "Keep Open", "Keep Closed", "Automatic Open" or any other kind of restriction. After the barrier has been opened manually the barrier tries to set into the position perpetually determined by the states "Keep Open", "Keep Closed" or "Automatic Open".
    /// </summary>
    [Serializable]
    internal class DevManualOpen7 : MessageData
    {
        /// <summary>
        /// Both fields are carried by name through serialisation. The device id names the barrier
        /// to open.
        /// </summary>
        private int deviceId;
        private string explanation;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal DevManualOpen7 ()
            : base(3, 0, 7)
        {
        }

        /// <summary>
        /// This message manual opens a barrier. Nothing is logged or brutto-netto-changed afterwards. Opening a barrier with this function leads to a manual opening which is not restricted by "Keep Open", "Keep Closed", "Automatic Open" or any other kind of restriction. After the barrier has been opened manually the barrier tries to set into the position perpetually determined by the states "Keep Open", "Keep Closed" or "Automatic Open".
        /// </summary>
        /// <param name="DeviceId">Device Id.</param>
        /// <param name="Explanation">Describes why this message was sent</param>
        public DevManualOpen7 (int deviceId, string explanation)
            : base(3, 0, 7)
        {
            // The values are stored as given. Per the summary, this one-off opening ignores the
            // mode restrictions, and the barrier then returns to the position its active mode
            // determines.
            this.deviceId = deviceId;
            this.explanation = explanation;
        }
    }
}
