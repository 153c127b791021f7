using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This request gets all counting area definitions.
    /// </summary>
    [Serializable]
    internal class RequestCountingAreaDefinitionList5 : MessageData
    {
        /// <summary>
        /// These are read only through serialisation. A field name must change on both sides
        /// together.
        /// </summary>
        private ControlType controlType;
        private int carParkId;
        private int countingAreaId;
   
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal RequestCountingAreaDefinitionList5 ()
            : base(1, 8, 5)
        {
        }

        /// <summary>
        /// This request gets all counting area definitions.
        /// </summary>
        /// <param name="ControlType">Rest, automatic if there are any for the actual station, manual if left and right are to combine.</param>
        /// <param name="CarParkId">Id of the car park this counting area belongs to.</param>
        /// <param name="CountingAreaId">Unique identification number to identify the respective counting area.</param>
        public RequestCountingAreaDefinitionList5 (ControlType controlType, int carParkId, int countingAreaId)
            : base(1, 8, 5)
        {
            // The ids are stored unchecked. The base triple must match the de-serialisation
            // constructor.
            this.controlType = controlType;
            this.carParkId = carParkId;
            this.countingAreaId = countingAreaId;
        }
    }
}
