using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Reservation identifier types.
    /// </summary>
    [ComVisible(false)]
    [Guid("D065D708-996A-459b-857A-8E5EDA1D7F05")]
    public enum ReservationIdentifierType2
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
        /// Reservation by External Card System ticket.
        /// </summary>
        ExternalCardSystemTicket = 5
    }
}
