using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Activate setting the carpark in the "Extended Exit Grace Period" mode.
    /// </summary>
    [Serializable]
    internal class CPActivateExtExitGracePeriod3 : MessageData
    {
        private int carParkId;
        private string explanation;
        /// <summary>
        /// Here controlType is a plain int, not the ControlType enum used by the request messages.
        /// Its values are serialised as raw numbers.
        /// </summary>
        private int controlType;
        /// <summary>
        /// This is in minutes per the parameter doc, so 90 means an hour and a half.
        /// </summary>
        private int gracePeriod;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CPActivateExtExitGracePeriod3 ()
            : base(2, 12, 3)
        {
        }

        /// <summary>
        /// Activate setting the carpark in the "Extended Exit Grace Period" mode.
        /// </summary>
        /// <param name="CarParkId">CarPark Id.</param>
        /// <param name="Explanation">Describes why this message was sent</param>
        /// <param name="ControlType">ControlType (manual or remote)</param>
        /// <param name="GracePeriod">GracePeriod [min]</param>
        public CPActivateExtExitGracePeriod3 (int carParkId, string explanation, int controlType, int gracePeriod)
            : base(2, 12, 3)
        {
            // All four values are stored unchecked. A grace period of zero or below and an unknown
            // control type are sent as given.
            this.carParkId = carParkId;
            this.explanation = explanation;
            this.controlType = controlType;
            this.gracePeriod = gracePeriod;
        }
    }
}
