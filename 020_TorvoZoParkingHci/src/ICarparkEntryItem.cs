/*
 * Pairs a car park id with its EntryType, as returned by GetCarparkEntryItems on
 * IContractParkerCard3 and IContractParkerCard4.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
    [ComVisible(false)]
    [Guid("C2F5CABF-C524-478a-BB47-ED083E4559B1")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICarparkEntryItem
    {
        int CarparkId { get; }

        EntryType EntryType { get; }
    }
}
