using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Activate setting the carpark to "Keep Open".
    /// </summary>
    [Serializable]
    internal class CPKeepOpenActivate2 : MessageData
    {
        /// <summary>
        /// Both fields are carried by name through serialisation. The explanation is free text.
        /// </summary>
        private int carParkId;
        private string explanation;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CPKeepOpenActivate2 ()
            : base(2, 0, 2)
        {
        }

        /// <summary>
        /// Activate setting the carpark to "Keep Open".
        /// </summary>
        /// <param name="CarParkId">CarPark Id.</param>
        /// <param name="Explanation">Describes why this message was sent</param>
        public CPKeepOpenActivate2 (int carParkId, string explanation)
            : base(2, 0, 2)
        {
            // The values are stored as given. A null or empty explanation is not rejected here.
            this.carParkId = carParkId;
            this.explanation = explanation;
        }
    }
}
