using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Transaction types.
    /// </summary>
    [ComVisible(false)]
    [Guid("0A56A1F5-6D6C-4a05-B3B2-2344B4FC307C")]
    public enum TransactionType
    {
        /// <summary>
        /// Transaction is a system ticket.
        /// </summary>
        TorvoZoTicket = 0,

        /// <summary>
        /// Transaction is a ISO Card.
        /// </summary>
        IsoCard = 1,

        /// <summary>
        /// Transaction is a Electronic Purse.
        /// </summary>
        ElectronicPurse = 2,

        /// <summary>
        /// TRransaction is a Key Card.
        /// </summary>
        KeyCard = 3,

        /// <summary>
        /// Transaction is a License Plate.
        /// </summary>
        LicensePlate = 4,

        /// <summary>
        /// Transaction is created by external card system.
        /// </summary>
        ExternalCardSystemTicket = 5,

        /// <summary>
        /// Transaction ticket is a barcode.
        /// </summary>
        Barcode = 6
    }
}
