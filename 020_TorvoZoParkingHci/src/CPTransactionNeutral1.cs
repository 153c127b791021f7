using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// set transaction neutral for this carpark
    /// </summary>
    [Serializable]
    internal class CPTransactionNeutral1 : MessageData
    {
        /// <summary>
        /// The car park id is the only payload. It is carried by field name through serialisation.
        /// </summary>
        private int carParkId;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CPTransactionNeutral1 ()
            : base(2, 10, 1)
        {
        }

        /// <summary>
        /// set transaction neutral for this carpark
        /// </summary>
        /// <param name="CarParkId">CarPark Id.</param>
        public CPTransactionNeutral1 (int carParkId)
            : base(2, 10, 1)
        {
            // The id is stored unchecked. Both constructors must keep the same base triple.
            this.carParkId = carParkId;
        }
    }
}
