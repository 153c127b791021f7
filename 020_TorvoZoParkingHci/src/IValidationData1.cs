using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Validation database entry
    /// </summary>
    [ComVisible(false)]
    [Guid("A53AD19C-CE41-41b5-B697-05E4764C6507")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IValidationData1
    {
        /// <summary>
        /// Gets the ticket type which is stored for validation.
        /// </summary>
        TicketType1 TicketType { get; }

        /// <summary>
        /// Gets the key for validation.
        /// </summary>
        string Key { get; }

        /// <summary>
        /// Gets the validation provider.
        /// </summary>
        int ValidationProvider { get; }

        /// <summary>
        /// Gets the validation sort.
        /// </summary>
        int ValidationSort { get; }

        /// <summary>
        /// Gets the validation date.
        /// </summary>
        DateTime ValidationDate { get; }

        /// <summary>
        /// Gets the validation provider id.
        /// </summary>
        string ValidationProviderId { get; }

        /// <summary>
        /// Gets the validation type.
        /// </summary>
        ReservationValidationType ValidationType { get; }

        /// <summary>
        /// Gets the validation value.
        /// </summary>
        decimal ValidationValue { [return: MarshalAs(UnmanagedType.Currency)] get; }

        /// <summary>
        /// Gets the expire date of the reservation.
        /// </summary>
        DateTime Expirydate { get; }
    }
}
