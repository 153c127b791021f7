/*
 * Extends IShiftReport like IAutomaticPayMachineShiftReport, and adds a BankNoteDispenser item
 * list of ICash2 entries that also carry the rejected quantity and amount. Totals for the
 * dispenser, main coin container, bank note container and hopper are marshalled as COM Currency.
 */
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    [ComVisible(false)]
    [Guid("A72F0DA3-448C-4865-91C9-F781854903B1")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAutomaticPayMachineShiftReport2 : IShiftReport
    {
        decimal AmtBankNoteDispenser
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
        }

        ICash2[] BankNoteDispenser();

        decimal AmtMainCoinContainer
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
        }

        ICash[] MainCoinContainer();

        decimal AmBankNoteContainer
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
        }

        ICash[] BankNoteContainer();

        decimal AmtHopper
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
        }

        ICash[] Hopper();
    }
}
