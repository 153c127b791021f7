using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Deactivate setting the carpark in the "Extended Exit Grace Period" mode.
    /// </summary>
    [Serializable]
    internal class CPDeactivateExtExitGracePeriod3 : MessageData
    {
        /// <summary>
        /// This message carries no grace period or control type. Deactivation needs only the car
        /// park and the reason.
        /// </summary>
        private int carParkId;
        private string explanation;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CPDeactivateExtExitGracePeriod3 ()
            : base(2, 13, 3)
        {
        }

        /// <summary>
        /// Deactivate setting the carpark in the "Extended Exit Grace Period" mode.
        /// </summary>
        /// <param name="CarParkId">CarPark Id.</param>
        /// <param name="Explanation">Describes why this message was sent</param>
        public CPDeactivateExtExitGracePeriod3 (int carParkId, string explanation)
            : base(2, 13, 3)
        {
            // The values are stored as given. A null or empty explanation is not rejected here.
            this.carParkId = carParkId;
            this.explanation = explanation;
        }
    }
}
