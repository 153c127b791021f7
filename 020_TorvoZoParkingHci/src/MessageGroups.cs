namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Message group numbers as int constants.
    /// </summary>
    internal static class MessageGroups
    {
        internal const int CUSTOMER = 0x0B;
    }
}
