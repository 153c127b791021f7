using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This request asks for a list with all carparks.
    /// </summary>
    [Serializable]
    internal class RequestCarParkList4 : MessageData
    {
        /// <summary>
        /// These fields have no accessors and are carried by name through serialisation. Renaming
        /// one changes the wire form.
        /// </summary>
        private ControlType controlType;
        private int carParkNumber;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal RequestCarParkList4 ()
            : base(1, 2, 4)
        {
        }

        /// <summary>
        /// This request asks for a list with all carparks.
        /// </summary>
        /// <param name="ControlType">Rest, automatic if there are any for the actual station, manual if left and right are to combine.</param>
        /// <param name="CarParkNumber">Carpark number as seen by user.</param>
        public RequestCarParkList4 (ControlType controlType, int carParkNumber)
            : base(1, 2, 4)
        {
            // The car park number is the user-facing number, not an internal id. It is stored
            // without any check.
            this.controlType = controlType;
            this.carParkNumber = carParkNumber;
        }
    }
}
