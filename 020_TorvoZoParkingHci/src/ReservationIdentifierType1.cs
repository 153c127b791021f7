using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Reservation identifier types.
    /// </summary>
    [ComVisible(false)]
    [Guid("3A6D6013-9B3A-4344-9FBE-6DD45229B6D5")]
    public enum ReservationIdentifierType1
    {
        /// <summary>
        /// Reservation by system ticket.
        /// </summary>
        TorvoZoTicket = 0,

        /// <summary>
        /// Reservation by ISO Card.
        /// </summary>
        IsoCard = 1,

        /// <summary>
        /// Reservation by Electronic Purse.
        /// </summary>
        ElectronicPurse = 2,

        /// <summary>
        /// Reservation by Key Card.
        /// </summary>
        KeyCard = 3,

        /// <summary>
        /// Reservation by License Plate.
        /// </summary>
        LicensePlate = 4,

        /// <summary>
        /// Reservation by contract.
        /// </summary>
        Contract = 6,

        /// <summary>
        /// Test reservation.
        /// </summary>
        Test = 7,

        /// <summary>
        /// Reservation by credit card.
        /// </summary>
        CreditCard = 8
    }
}
