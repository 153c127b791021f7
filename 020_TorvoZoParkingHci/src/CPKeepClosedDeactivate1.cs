using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Deactivate setting the carpark to "Keep Closed".
    /// </summary>
    [Serializable]
    internal class CPKeepClosedDeactivate1 : MessageData
    {
        /// <summary>
        /// The car park id is the only payload. It is carried by field name.
        /// </summary>
        private int carParkId;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CPKeepClosedDeactivate1 ()
            : base(2, 5, 1)
        {
        }

        /// <summary>
        /// Deactivate setting the carpark to "Keep Closed".
        /// </summary>
        /// <param name="CarParkId">CarPark Id.</param>
        public CPKeepClosedDeactivate1 (int carParkId)
            : base(2, 5, 1)
        {
            // The id is stored unchecked. Deactivation is its own message type rather than a flag.
            this.carParkId = carParkId;
        }
    }
}
