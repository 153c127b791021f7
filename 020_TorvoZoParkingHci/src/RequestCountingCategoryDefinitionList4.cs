using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This request gets all counting category definitions.
    /// </summary>
    [Serializable]
    internal class RequestCountingCategoryDefinitionList4 : MessageData
    {
        /// <summary>
        /// These fields have no accessors and are carried by name under [Serializable]. A rename
        /// breaks the serialised form.
        /// </summary>
        private ControlType controlType;
        private int carParkId;
        private int countingCategoryId;
   
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal RequestCountingCategoryDefinitionList4 ()
            : base(1, 6, 4)
        {
        }

        /// <summary>
        /// This request gets all counting category definitions.
        /// </summary>
        /// <param name="ControlType">Rest, automatic if there are any for the actual station, manual if left and right are to combine.</param>
        /// <param name="CarParkId">Id of the carpark this counting category belongs to.</param>
        /// <param name="CountingCategoryId">Unique identification number to identify the respective counting category.</param>
        public RequestCountingCategoryDefinitionList4 (ControlType controlType, int carParkId, int countingCategoryId)
            : base(1, 6, 4)
        {
            // The values are stored unchecked, so zero, negative or unknown ids are passed
            // through. Both constructors must keep the same base triple.
            this.controlType = controlType;
            this.carParkId = carParkId;
            this.countingCategoryId = countingCategoryId;
        }
    }
}
