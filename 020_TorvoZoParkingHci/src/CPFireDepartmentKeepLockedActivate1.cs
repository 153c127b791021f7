using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Activate setting the carpark to "FireDepartment Keep Locked".
    /// </summary>
    [Serializable]
    internal class CPFireDepartmentKeepLockedActivate1 : MessageData
    {
        /// <summary>
        /// The car park id is the only payload. This message has its own base triple, separate from
        /// plain Keep Locked.
        /// </summary>
        private int carParkId;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CPFireDepartmentKeepLockedActivate1 ()
            : base(2, 8, 1)
        {
        }

        /// <summary>
        /// Activate setting the carpark to "FireDepartment Keep Locked".
        /// </summary>
        /// <param name="CarParkId">CarPark Id.</param>
        public CPFireDepartmentKeepLockedActivate1 (int carParkId)
            : base(2, 8, 1)
        {
            // The id is stored unchecked. Both constructors must keep the same base triple.
            this.carParkId = carParkId;
        }
    }
}
