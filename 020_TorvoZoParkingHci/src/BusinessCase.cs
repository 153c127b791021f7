namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Message group numbers of the card and reservation business cases (same as MessageGroupType).
    /// </summary>
    internal enum BusinessCase
    {
        ParkerCard = 0x0D,
        CreditCard = 0x0E,
        Reservation = 0x0F
    }
}
