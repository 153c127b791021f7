using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Validation Management Interface
    /// </summary>
    [ComVisible(false)]
    [Guid("C56BE3CD-D33D-4c01-8B33-3FDF1273EE79")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IValidationManagement2 : IMessageGroup, IDisposable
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
        /// <param name="validationValueDate">The validation value date is used
        /// to calculate the validation value</param>
        /// <param name="expiryDate">The expiry date.</param>
        void SetSingleValidation(
            TicketType1 ticketType, 
            string key,
            int validationProvider, 
            string validationId, 
            ValidationTypeFrom valTypeAndValueFrom,
            ReservationValidationType2 validationType,
            [MarshalAs(UnmanagedType.Currency)] 
            decimal validationValue,
            DateTime validationValueDate,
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
        /// <param name="validationValueDate">The validation value date is used
        /// to calculate the validation value</param>
        /// <param name="expiryDate">The expiry date.</param>
        void SetCumulativeValidation(
            TicketType1 ticketType,
            string key,
            int validationProvider, 
            string validationId, 
            ReservationValidationType2 validationType,
            [MarshalAs(UnmanagedType.Currency)] 
            decimal validationValue,
            DateTime validationValueDate,
            DateTime expiryDate);

        /// <summary>
        /// Gets the reservation.
        /// </summary>
        /// <param name="ticketType">Type of the ticket.</param>
        /// <param name="key">The key.</param>
        /// <param name="validationProvider">The validation provider.</param>
        /// <returns>null if there was no validation
        /// otherwise the existing validation(s).</returns>
        IValidationData2[] GetValidationData(
            TicketType1 ticketType, 
            string key,
            int validationProvider);
    }
}
