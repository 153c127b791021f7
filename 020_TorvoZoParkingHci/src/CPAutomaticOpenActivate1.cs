using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Activate setting the carpark to "Automatic Open".
    /// </summary>
    [Serializable]
    internal class CPAutomaticOpenActivate1 : MessageData
    {
        /// <summary>
        /// The car park id is the only payload. It is carried by field name through serialisation.
        /// </summary>
        private int carParkId;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CPAutomaticOpenActivate1 ()
            : base(2, 2, 1)
        {
        }

        /// <summary>
        /// Activate setting the carpark to "Automatic Open".
        /// </summary>
        /// <param name="CarParkId">CarPark Id.</param>
        public CPAutomaticOpenActivate1 (int carParkId)
            : base(2, 2, 1)
        {
            // The id is stored unchecked. Both constructors must keep the same base triple.
            this.carParkId = carParkId;
        }
    }
}
