using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Includes a list of carparks.
    /// </summary>
    [Serializable]
    internal class CarParkList4 : MessageData
    {
        /// <summary>
        /// Only de-serialisation fills this array.
        /// </summary>
        private ICarPark4[] carParks;

        /// <summary>
        /// Constructor to be used for de-serialisation.
        /// </summary>
        internal CarParkList4 ()
            : base(1, 3, 4)
        {
        }

        /// <summary>
        /// Includes a list of carparks.
        /// </summary>
        public ICarPark4[] CarParks ()
        {
            // Shallow copy: callers get their own array, but the car park entries are shared.
            return (ICarPark4[]) carParks.Clone ();
        }
    }
}
