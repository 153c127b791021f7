/*
 * Entry permission codes 0 to 3 used by ICarparkEntryItem; Locked is 0, so an unset value reads as
 * Locked.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
    [ComVisible(false)]
    [Guid("09160717-BA59-4887-96A0-F24FF5AB28BE")]
    public enum EntryType
    {
        Locked = 0,
        AllowedWithTimeWindows = 1,
        AllowedWithoutTimeWindows = 2,
        AllowedWithTimeWindowsWhenOtherCarparksAreFull = 3
    }
}
