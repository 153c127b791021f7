using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Activate setting the carpark to "Keep Locked".
    /// </summary>
    [Serializable]
    internal class CPKeepLockedActivate1 : MessageData
    {
        /// <summary>
        /// The car park id is the only payload. It is carried by field name through serialisation.
        /// </summary>
        private int carParkId;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CPKeepLockedActivate1 ()
            : base(2, 6, 1)
        {
        }

        /// <summary>
        /// Activate setting the carpark to "Keep Locked".
        /// </summary>
        /// <param name="CarParkId">CarPark Id.</param>
        public CPKeepLockedActivate1 (int carParkId)
            : base(2, 6, 1)
        {
            // The id is stored unchecked. Both constructors must keep the same base triple.
            this.carParkId = carParkId;
        }
    }
}
