using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Deactivate setting the carpark to "Keep Locked".
    /// </summary>
    [Serializable]
    internal class CPKeepLockedDeactivate2 : MessageData
    {
        /// <summary>
        /// Both fields are carried by name through serialisation. The explanation is free text.
        /// </summary>
        private int carParkId;
        private string explanation;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CPKeepLockedDeactivate2 ()
            : base(2, 7, 2)
        {
        }

        /// <summary>
        /// Deactivate setting the carpark to "Keep Locked".
        /// </summary>
        /// <param name="CarParkId">CarPark Id.</param>
        /// <param name="Explanation">Describes why this message was sent</param>
        public CPKeepLockedDeactivate2 (int carParkId, string explanation)
            : base(2, 7, 2)
        {
            // The values are stored as given. A null or empty explanation is not rejected here.
            this.carParkId = carParkId;
            this.explanation = explanation;
        }
    }
}
