using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// set transaction neutral for this carpark
    /// </summary>
    [Serializable]
    internal class CPTransactionNeutral3 : MessageData
    {
        /// <summary>
        /// Both fields are carried by name through serialisation. The explanation is free text.
        /// </summary>
        private int carParkId;
        private string explanation;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CPTransactionNeutral3 ()
            : base(2, 10, 3)
        {
        }

        /// <summary>
        /// set transaction neutral for this carpark
        /// </summary>
        /// <param name="CarParkId">CarPark Id.</param>
        /// <param name="Explanation">Describes why this message was sent</param>
        public CPTransactionNeutral3 (int carParkId, string explanation)
            : base(2, 10, 3)
        {
            // The values are stored as given. A null or empty explanation is not rejected here.
            this.carParkId = carParkId;
            this.explanation = explanation;
        }
    }
}
