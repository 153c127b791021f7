using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This message manual opens both the barrier and the door assigned to the barrier. Nothing is logged or brutto-netto-changed afterwards. Opening a barrier with this function leads to a manual opening which is not restricted by "Keep Open", "Keep Closed", "Automatic Open" or any other kind of restriction. After the barrier has been opened manually the barrier tries to set into the position perpetually determined by the states "Keep Open", "Keep Closed" or "Automatic Open". The DevDoorManual open function is overwritten by the Door function "DevDoorKeepOpenActivate7".
    /// </summary>
    [Serializable]
    internal class DevDoorManualOpen7 : MessageData
    {
        /// <summary>
        /// Both fields are carried by name through serialisation. The one device id covers both the
        /// barrier and its assigned door.
        /// </summary>
        private int deviceId;
        private string explanation;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal DevDoorManualOpen7 ()
            : base(3, 7, 7)
        {
        }

        /// <summary>
        /// This message manual opens both the barrier and the door assigned to the barrier. Nothing is logged or brutto-netto-changed afterwards. Opening a barrier with this function leads to a manual opening which is not restricted by "Keep Open", "Keep Closed", "Automatic Open" or any other kind of restriction. After the barrier has been opened manually the barrier tries to set into the position perpetually determined by the states "Keep Open", "Keep Closed" or "Automatic Open". The DevDoorManual open function is overwritten by the Door function "DevDoorKeepOpenActivate7".
        /// </summary>
        /// <param name="DeviceId">Device Id.</param>
        /// <param name="Explanation">Describes why this message was sent</param>
        public DevDoorManualOpen7 (int deviceId, string explanation)
            : base(3, 7, 7)
        {
            // The values are stored as given. Per the summary, an active Door Keep Open overrides
            // this one-off opening, and after it the barrier returns to the position its mode
            // determines.
            this.deviceId = deviceId;
            this.explanation = explanation;
        }
    }
}
