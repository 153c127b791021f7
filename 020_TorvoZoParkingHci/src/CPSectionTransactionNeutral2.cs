using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// set transaction neutral for section attribute in ipdMasterConfig
    /// </summary>
    [Serializable]
    internal class CPSectionTransactionNeutral2 : MessageData
    {
        /// <summary>
        /// Both fields are carried by name through serialisation. The explanation is free text.
        /// </summary>
        private int carParkId;
        private string explanation;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CPSectionTransactionNeutral2 ()
            : base(2, 11, 2)
        {
        }

        /// <summary>
        /// set transaction neutral for section attribute in ipdMasterConfig
        /// </summary>
        /// <param name="CarParkId">CarPark Id.</param>
        /// <param name="Explanation">Describes why this message was sent</param>
        public CPSectionTransactionNeutral2 (int carParkId, string explanation)
            : base(2, 11, 2)
        {
            // The values are stored as given. Only the base triple distinguishes this from the car
            // park-wide neutral message.
            this.carParkId = carParkId;
            this.explanation = explanation;
        }
    }
}
