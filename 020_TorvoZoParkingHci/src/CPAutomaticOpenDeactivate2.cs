using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Deactivate setting the carpark to "Automatic Open"
    /// </summary>
    [Serializable]
    internal class CPAutomaticOpenDeactivate2 : MessageData
    {
        /// <summary>
        /// Both fields are carried by name through serialisation. The explanation is free text.
        /// </summary>
        private int carParkId;
        private string explanation;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CPAutomaticOpenDeactivate2 ()
            : base(2, 3, 2)
        {
        }

        /// <summary>
        /// Deactivate setting the carpark to "Automatic Open"
        /// </summary>
        /// <param name="CarParkId">CarPark Id.</param>
        /// <param name="Explanation">Describes why this message was sent</param>
        public CPAutomaticOpenDeactivate2 (int carParkId, string explanation)
            : base(2, 3, 2)
        {
            // The values are stored as given. A null or empty explanation is not rejected, and the
            // id is not range-checked.
            this.carParkId = carParkId;
            this.explanation = explanation;
        }
    }
}
