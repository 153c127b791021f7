using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// set transaction neutral for section attribute in ipdMasterConfig
    /// </summary>
    [Serializable]
    internal class CPSectionTransactionNeutral1 : MessageData
    {
        /// <summary>
        /// The car park id is the only payload. It is carried by field name.
        /// </summary>
        private int carParkId;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CPSectionTransactionNeutral1 ()
            : base(2, 11, 1)
        {
        }

        /// <summary>
        /// set transaction neutral for section attribute in ipdMasterConfig
        /// </summary>
        /// <param name="CarParkId">CarPark Id.</param>
        public CPSectionTransactionNeutral1 (int carParkId)
            : base(2, 11, 1)
        {
            // The id is stored unchecked. Only the base triple distinguishes this from the car
            // park-wide neutral message.
            this.carParkId = carParkId;
        }
    }
}
