using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Deactivate setting the carpark to "Keep Open"
    /// </summary>
    [Serializable]
    internal class CPKeepOpenDeactivate1 : MessageData
    {
        /// <summary>
        /// The car park id is the only payload. It is carried by field name.
        /// </summary>
        private int carParkId;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CPKeepOpenDeactivate1 ()
            : base(2, 1, 1)
        {
        }

        /// <summary>
        /// Deactivate setting the carpark to "Keep Open"
        /// </summary>
        /// <param name="CarParkId">CarPark Id.</param>
        public CPKeepOpenDeactivate1 (int carParkId)
            : base(2, 1, 1)
        {
            // The id is stored unchecked. Deactivating is a separate message with its own base
            // triple, not a flag.
            this.carParkId = carParkId;
        }
    }
}
