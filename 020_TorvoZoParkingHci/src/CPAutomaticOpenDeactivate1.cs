using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Deactivate setting the carpark to "Automatic Open"
    /// </summary>
    [Serializable]
    internal class CPAutomaticOpenDeactivate1 : MessageData
    {
        /// <summary>
        /// The car park id is the only payload. It is carried by field name.
        /// </summary>
        private int carParkId;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CPAutomaticOpenDeactivate1 ()
            : base(2, 3, 1)
        {
        }

        /// <summary>
        /// Deactivate setting the carpark to "Automatic Open"
        /// </summary>
        /// <param name="CarParkId">CarPark Id.</param>
        public CPAutomaticOpenDeactivate1 (int carParkId)
            : base(2, 3, 1)
        {
            // The id is stored unchecked. Deactivation is its own message type rather than a flag.
            this.carParkId = carParkId;
        }
    }
}
