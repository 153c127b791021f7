using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This request gets all counting category definitions.
    /// </summary>
    [Serializable]
    internal class RequestCountingCategoryDefinitionList3 : MessageData
    {
        /// <summary>
        /// These fields have no accessors. Because the class is [Serializable], they are carried by
        /// field name, so renaming, retyping or removing one changes the serialised form the
        /// receiving side expects.
        /// </summary>
        private ControlType controlType;
        private int carParkId;
        private int countingCategoryId;
   
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal RequestCountingCategoryDefinitionList3 ()
            : base(1, 6, 3)
        {
        }

        /// <summary>
        /// This request gets all counting category definitions.
        /// </summary>
        /// <param name="ControlType">Rest, automatic if there are any for the actual station, manual if left and right are to combine.</param>
        /// <param name="CarParkId">Id of the carpark this counting category belongs to.</param>
        /// <param name="CountingCategoryId">Unique identification number to identify the respective counting category.</param>
        public RequestCountingCategoryDefinitionList3 (ControlType controlType, int carParkId, int countingCategoryId)
            : base(1, 6, 3)
        {
            // The values are stored as given. No range or combination is checked here, so zero,
            // negative or unknown ids are sent unchanged. Both constructors must keep the same
            // base triple.
            this.controlType = controlType;
            this.carParkId = carParkId;
            this.countingCategoryId = countingCategoryId;
        }
    }
}
