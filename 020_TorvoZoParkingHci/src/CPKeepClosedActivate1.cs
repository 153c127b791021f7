using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Activate setting the carpark to "Keep Closed".
    /// </summary>
    [Serializable]
    internal class CPKeepClosedActivate1 : MessageData
    {
        /// <summary>
        /// The car park id is the only payload. It is carried by field name through serialisation.
        /// </summary>
        private int carParkId;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CPKeepClosedActivate1 ()
            : base(2, 4, 1)
        {
        }

        /// <summary>
        /// Activate setting the carpark to "Keep Closed".
        /// </summary>
        /// <param name="CarParkId">CarPark Id.</param>
        public CPKeepClosedActivate1 (int carParkId)
            : base(2, 4, 1)
        {
            // The id is stored unchecked. Both constructors must keep the same base triple.
            this.carParkId = carParkId;
        }
    }
}
