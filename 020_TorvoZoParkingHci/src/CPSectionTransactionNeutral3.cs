using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// set transaction neutral for section attribute in ipdMasterConfig
    /// </summary>
    [Serializable]
    internal class CPSectionTransactionNeutral3 : MessageData
    {
        /// <summary>
        /// Both fields are carried by name through serialisation. The explanation is free text.
        /// </summary>
        private int carParkId;
        private string explanation;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CPSectionTransactionNeutral3 ()
            : base(2, 11, 3)
        {
        }

        /// <summary>
        /// set transaction neutral for section attribute in ipdMasterConfig
        /// </summary>
        /// <param name="CarParkId">CarPark Id.</param>
        /// <param name="Explanation">Describes why this message was sent</param>
        public CPSectionTransactionNeutral3 (int carParkId, string explanation)
            : base(2, 11, 3)
        {
            // The values are stored as given. Only the base triple distinguishes this from the car
            // park-wide neutral message.
            this.carParkId = carParkId;
            this.explanation = explanation;
        }
    }
}
