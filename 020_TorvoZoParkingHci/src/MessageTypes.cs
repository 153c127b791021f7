/*
 * Numbers the messages of the customer management group, used with the group number
 * MessageGroups.CUSTOMER (0x0B). Values run from 0 to 13 without gaps. Several are named as
 * request and reply pairs one apart, such as REQUESTCUSTOMERDATA 4 and CUSTOMERDATA 5.
 */
namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Message numbers of the customer management group as int constants.
    /// </summary>
    internal static class MessageTypes
    {
        internal const int CREATECUSTOMER = 0;
        internal const int UPDATECUSTOMER = 1;
        internal const int DELETECUSTOMER = 2;
        internal const int SETCUSTOMERMAXLEVELFORCARPARK = 3;
        internal const int REQUESTCUSTOMERDATA = 4;
        internal const int CUSTOMERDATA = 5;
        internal const int SETCUSTOMERCURRENTLEVEL = 6;
        internal const int SETCUSTOMERCURRENTLEVELFORCARPARK = 7;
        internal const int REQUESTNEXTCUSTOMERNUMBER = 8;
        internal const int NEXTCUSTOMERNUMBER = 9;
        internal const int REQUESTCUSTOMERCURRENTLEVEL = 10;
        internal const int CUSTOMERCURRENTLEVEL = 11;
        internal const int REQUESTCUSTOMERCURRENTLEVELPERCARPARK = 12;
        internal const int CUSTOMERCURRENTLEVELPERCARPARK = 13;
    }
}
