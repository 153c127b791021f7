using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Deactivate setting the carpark to "FireDepartment Keep Locked".
    /// </summary>
    [Serializable]
    internal class CPFireDepartmentKeepLockedDeactivate1 : MessageData
    {
        /// <summary>
        /// The car park id is the only payload. This message has its own triple, separate from
        /// plain Keep Locked.
        /// </summary>
        private int carParkId;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CPFireDepartmentKeepLockedDeactivate1 ()
            : base(2, 9, 1)
        {
        }

        /// <summary>
        /// Deactivate setting the carpark to "FireDepartment Keep Locked".
        /// </summary>
        /// <param name="CarParkId">CarPark Id.</param>
        public CPFireDepartmentKeepLockedDeactivate1 (int carParkId)
            : base(2, 9, 1)
        {
            // The id is stored unchecked. Only the base triple tells this apart from plain Keep
            // Locked deactivation.
            this.carParkId = carParkId;
        }
    }
}
