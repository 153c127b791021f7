/*
 * Same members as IContractParkerCard3 under its own GUID; both extend IContractParkerCard2 rather
 * than one another.
 */
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    [ComVisible(false)]
    [Guid("EA1E11B0-81E8-4a9d-BA5E-6D038B7191C7")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IContractParkerCard4 : IContractParkerCard2, IContractParkerCard1
    {
        bool UseAllowedCarparks { get; set; }

        ICarparkEntryItem[] GetCarparkEntryItems();
    }
}
