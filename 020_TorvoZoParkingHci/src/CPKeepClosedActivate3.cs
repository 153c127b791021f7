using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Activate setting the carpark to "Keep Closed".
    /// </summary>
    [Serializable]
    internal class CPKeepClosedActivate3 : MessageData
    {
        /// <summary>
        /// Both fields are carried by name through serialisation. The explanation is free text.
        /// </summary>
        private int carParkId;
        private string explanation;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CPKeepClosedActivate3 ()
            : base(2, 4, 3)
        {
        }

        /// <summary>
        /// Activate setting the carpark to "Keep Closed".
        /// </summary>
        /// <param name="CarParkId">CarPark Id.</param>
        /// <param name="Explanation">Describes why this message was sent</param>
        public CPKeepClosedActivate3 (int carParkId, string explanation)
            : base(2, 4, 3)
        {
            // The values are stored as given. A null or empty explanation is not rejected here.
            this.carParkId = carParkId;
            this.explanation = explanation;
        }
    }
}
