using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This request asks for a list with all carparks.
    /// </summary>
    [Serializable]
    internal class RequestCarParkList5 : MessageData
    {
        /// <summary>
        /// These fields have no accessors and are carried by name through serialisation.
        /// </summary>
        private ControlType controlType;
        private int carParkNumber;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal RequestCarParkList5 ()
            : base(1, 2, 5)
        {
        }

        /// <summary>
        /// This request asks for a list with all carparks.
        /// </summary>
        /// <param name="ControlType">Rest, automatic if there are any for the actual station, manual if left and right are to combine.</param>
        /// <param name="CarParkNumber">Carpark number as seen by user.</param>
        public RequestCarParkList5 (ControlType controlType, int carParkNumber)
            : base(1, 2, 5)
        {
            // The car park number is the user-facing number. It is stored without validation.
            this.controlType = controlType;
            this.carParkNumber = carParkNumber;
        }
    }
}
