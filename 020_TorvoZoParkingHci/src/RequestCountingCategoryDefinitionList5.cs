using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This request gets all counting category definitions.
    /// </summary>
    [Serializable]
    internal class RequestCountingCategoryDefinitionList5 : MessageData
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
        internal RequestCountingCategoryDefinitionList5 ()
            : base(1, 6, 5)
        {
        }

        /// <summary>
        /// This request gets all counting category definitions.
        /// </summary>
        /// <param name="ControlType">Rest, automatic if there are any for the actual station, manual if left and right are to combine.</param>
        /// <param name="CarParkId">Id of the carpark this counting category belongs to.</param>
        /// <param name="CountingCategoryId">Unique identification number to identify the respective counting category.</param>
        public RequestCountingCategoryDefinitionList5 (ControlType controlType, int carParkId, int countingCategoryId)
            : base(1, 6, 5)
        {
            // The values are stored unchecked, so zero, negative or unknown ids pass through. Both
            // constructors must keep the same base triple.
            this.controlType = controlType;
            this.carParkId = carParkId;
            this.countingCategoryId = countingCategoryId;
        }
    }
}
