using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Activate setting the carpark to "Keep Open".
    /// </summary>
    [Serializable]
    internal class CPKeepOpenActivate1 : MessageData
    {
        /// <summary>
        /// The car park id is the only payload. It is carried by field name through serialisation.
        /// </summary>
        private int carParkId;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CPKeepOpenActivate1 ()
            : base(2, 0, 1)
        {
        }

        /// <summary>
        /// Activate setting the carpark to "Keep Open".
        /// </summary>
        /// <param name="CarParkId">CarPark Id.</param>
        public CPKeepOpenActivate1 (int carParkId)
            : base(2, 0, 1)
        {
            // The id is stored as given, with no range check. Both constructors use the same base
            // triple.
            this.carParkId = carParkId;
        }
    }
}
