using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// White list information.
    /// </summary>
    [ComVisible(false)]
    [Guid("37C27721-9F85-4ed1-9CFD-2E3982143113")]
    public enum WhiteInformation
    {
        /// <summary>
        /// Begin of validity.
        /// </summary>
        BeginOfValidity = 6,

        /// <summary>
        /// End of validity.
        /// </summary>
        EndOfValidity = 7,

        /// <summary>
        /// Vehicle.
        /// </summary>
        Vehicle = 8,

        /// <summary>
        /// Information 1.
        /// </summary>
        Information1 = 1,

        /// <summary>
        /// Information 2.
        /// </summary>
        Information2 = 2,

        /// <summary>
        /// Information 3.
        /// </summary>
        Information3 = 3,

        /// <summary>
        /// Licence plate.
        /// </summary>
        LicencePlate = 9,

        /// <summary>
        /// Customer Number - Parking 4
        /// </summary>
        CustomerNumber = 4,

        /// <summary>
        /// Name - Parking 5
        /// </summary>
        Name = 5,

        /// <summary>
        /// Neutral - Parking 10
        /// </summary>
        Neutral = 10
    }
}
