using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// This message sets the free limit of a counting category.
    /// </summary>
    [Serializable]
    internal class SetCountCatFreeLimit5 : MessageData
    {
        /// <summary>
        /// The fields match the other two limit messages. Only the base triple distinguishes this
        /// one.
        /// </summary>
        private int carParkId;
        private int countCatNumber;
        private int level;
        
        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal SetCountCatFreeLimit5 ()
            : base(1, 16, 5)
        {
        }

        /// <summary>
        /// This message sets the free limit of a counting category.
        /// </summary>
        /// <param name="CarParkId">CarPark Id.</param>
        /// <param name="CountCatNumber">CountCat Number.</param>
        /// <param name="Level">Level.</param>
        public SetCountCatFreeLimit5 (int carParkId, int countCatNumber, int level)
            : base(1, 16, 5)
        {
            // The level is stored unchecked. Nothing here orders it against the occupancy limit.
            this.carParkId = carParkId;
            this.countCatNumber = countCatNumber;
            this.level = level;
        }
    }
}
