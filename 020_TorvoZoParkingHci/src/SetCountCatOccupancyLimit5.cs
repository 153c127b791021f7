using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This message sets the occupancy limit of a counting category.
    /// </summary>
    [Serializable]
    internal class SetCountCatOccupancyLimit5 : MessageData
    {
        /// <summary>
        /// The same three fields as the capacity message, but the base triple differs. That triple
        /// alone tells the two messages apart.
        /// </summary>
        private int carParkId;
        private int countCatNumber;
        private int level;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal SetCountCatOccupancyLimit5 ()
            : base(1, 15, 5)
        {
        }

        /// <summary>
        /// This message sets the occupancy limit of a counting category.
        /// </summary>
        /// <param name="CarParkId">CarPark Id.</param>
        /// <param name="CountCatNumber">CountCat Number.</param>
        /// <param name="Level">Level.</param>
        public SetCountCatOccupancyLimit5 (int carParkId, int countCatNumber, int level)
            : base(1, 15, 5)
        {
            // The level is stored unchecked. Nothing here compares it with the capacity or the
            // free limit.
            this.carParkId = carParkId;
            this.countCatNumber = countCatNumber;
            this.level = level;
        }
    }
}
