/*
 * Adds a settable UseAllowedCarparks flag and the per-car-park entry permissions, returned as an
 * ICarparkEntryItem array.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
    [ComVisible(false)]
    [Guid("3AE07314-38DE-47e5-B9ED-7295758B2319")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IContractParkerCard3 : IContractParkerCard2, IContractParkerCard1
    {
        bool UseAllowedCarparks { get; set; }

        ICarparkEntryItem[] GetCarparkEntryItems();
    }
}
