using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Deactivate setting the carpark to "FireDepartment Keep Locked".
    /// </summary>
    [Serializable]
    internal class CPFireDepartmentKeepLockedDeactivate2 : MessageData
    {
        /// <summary>
        /// Both fields are carried by name through serialisation. This message's base triple is
        /// separate from plain Keep Locked.
        /// </summary>
        private int carParkId;
        private string explanation;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CPFireDepartmentKeepLockedDeactivate2 ()
            : base(2, 9, 2)
        {
        }

        /// <summary>
        /// Deactivate setting the carpark to "FireDepartment Keep Locked".
        /// </summary>
        /// <param name="CarParkId">CarPark Id.</param>
        /// <param name="Explanation">Describes why this message was sent</param>
        public CPFireDepartmentKeepLockedDeactivate2 (int carParkId, string explanation)
            : base(2, 9, 2)
        {
            // The values are stored as given. A null or empty explanation is not rejected, and the
            // id is not range-checked.
            this.carParkId = carParkId;
            this.explanation = explanation;
        }
    }
}
