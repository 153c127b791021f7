using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Validation Management Interface
    /// </summary>
    [ComVisible(false)]
    [Guid("54AA746E-9366-4f7f-98EF-9C189263F4B4")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IValidationManagement1 : IMessageGroup, IDisposable
    {
        /// <summary>
        /// Sets the single reservation.
        /// </summary>
        /// <param name="ticketType">Type of the ticket.</param>
        /// <param name="key">The key.</param>
        /// <param name="validationProvider">The validation provider.</param>
        /// <param name="validationId">The validation id.</param>
        /// <param name="valTypeAndValueFrom">The VAL type and value from.</param>
        /// <param name="validationType">Type of the validation.</param>
        /// <param name="validationValue">The validation value.</param>
        /// <param name="expiryDate">The expiry date.</param>
        void SetSingleValidation(
            TicketType1 ticketType, 
            string key,
            int validationProvider, 
            string validationId, 
            ValidationTypeFrom valTypeAndValueFrom,
            ReservationValidationType validationType,
            [MarshalAs(UnmanagedType.Currency)] 
            decimal validationValue,
            DateTime expiryDate);

        /// <summary>
        /// Sets the cumulative reservation. If exists adds the value to
        /// cumulative reservation
        /// </summary>
        /// <param name="ticketType">Type of the ticket.</param>
        /// <param name="key">The key.</param>
        /// <param name="validationProvider">The validation provider.</param>
        /// <param name="validationId">The acceptance id.</param>
        /// <param name="validationType">Type of the validation.</param>
        /// <param name="validationValue">The validation value.</param>
        /// <param name="expiryDate">The expiry date.</param>
        void SetCumulativeValidation(
            TicketType1 ticketType,
            string key,
            int validationProvider, 
            string validationId, 
            ReservationValidationType validationType,
            [MarshalAs(UnmanagedType.Currency)] 
            decimal validationValue,
            DateTime expiryDate);

        /// <summary>
        /// Gets the reservation.
        /// </summary>
        /// <param name="ticketType">Type of the ticket.</param>
        /// <param name="key">The key.</param>
        /// <param name="validationProvider">The validation provider.</param>
        /// <returns>null if there was no validation
        /// otherwise the existing validation(s).</returns>
        IValidationData1[] GetValidationData(
            TicketType1 ticketType, 
            string key,
            int validationProvider);
    }
}
