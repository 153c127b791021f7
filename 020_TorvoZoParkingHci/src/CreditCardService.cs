namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Message numbers of the credit card user management group.
    /// </summary>
    internal enum CreditCardService
    {
        RequestPresenceOfACreditCard = 0,
        PresenceOfACreditCard = 1,
        ManualExitOverrideOfACreditCard = 2
    }
}
