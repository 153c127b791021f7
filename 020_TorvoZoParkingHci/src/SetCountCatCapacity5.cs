using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This message sets the given and remembered capacities.
    /// </summary>
    [Serializable]
    internal class SetCountCatCapacity5 : MessageData
    {
        /// <summary>
        /// The car park, counting category number and level identify what is set and to what value.
        /// They are serialised by field name.
        /// </summary>
        private int carParkId;
        private int countCatNumber;
        private int level;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal SetCountCatCapacity5 ()
            : base(1, 14, 5)
        {
        }

        /// <summary>
        /// This message sets the given and remembered capacities.
        /// </summary>
        /// <param name="CarParkId">CarPark Id.</param>
        /// <param name="CountCatNumber">CountCat Number.</param>
        /// <param name="Level">Level.</param>
        public SetCountCatCapacity5 (int carParkId, int countCatNumber, int level)
            : base(1, 14, 5)
        {
            // The level is stored as given. Zero, negative or oversized values are not rejected
            // here.
            this.carParkId = carParkId;
            this.countCatNumber = countCatNumber;
            this.level = level;
        }
    }
}
