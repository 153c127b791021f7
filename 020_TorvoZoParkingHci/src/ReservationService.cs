namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Message numbers of the reservation management group.
    /// </summary>
    internal enum ReservationService
    {
        CreateReservation = 0,
        UpdateReservation = 1,
        DeleteReservation = 2,
        RequestReservedSpaces = 3,
        ReservedSpacesData = 4
    }
}
