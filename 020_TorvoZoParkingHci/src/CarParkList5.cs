using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Includes a list of carparks.
    /// </summary>
    [Serializable]
    internal class CarParkList5 : MessageData
    {
        /// <summary>
        /// Only de-serialisation fills this array.
        /// </summary>
        private ICarPark5[] carParks;

        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CarParkList5 ()
            : base(1, 3, 5)
        {
        }

        /// <summary>
        /// Includes a list of carparks.
        /// </summary>
        public ICarPark5[] CarParks ()
        {
            // Shallow copy: the array is independent, but the car park entries are shared.
            return (ICarPark5[]) carParks.Clone ();
        }
    }
}
