using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This request gets all counting area definitions.
    /// </summary>
    [Serializable]
    internal class RequestCountingAreaDefinitionList3 : MessageData
    {
        /// <summary>
        /// There are no accessors, so these are read only through serialisation. A field name is
        /// part of the serialised form and must not change on one side alone.
        /// </summary>
        private ControlType controlType;
        private int carParkId;
        private int countingAreaId;
   
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal RequestCountingAreaDefinitionList3 ()
            : base(1, 8, 3)
        {
        }

        /// <summary>
        /// This request gets all counting area definitions.
        /// </summary>
        /// <param name="ControlType">Rest, automatic if there are any for the actual station, manual if left and right are to combine.</param>
        /// <param name="CarParkId">Id of the car park this counting area belongs to.</param>
        /// <param name="CountingAreaId">Unique identification number to identify the respective counting area.</param>
        public RequestCountingAreaDefinitionList3 (ControlType controlType, int carParkId, int countingAreaId)
            : base(1, 8, 3)
        {
            // The ids are stored unchecked, so zero or negative values reach the receiver as
            // given. The base triple must match the one in the de-serialisation constructor.
            this.controlType = controlType;
            this.carParkId = carParkId;
            this.countingAreaId = countingAreaId;
        }
    }
}
