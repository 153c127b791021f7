/*
 * Has the same members as IAutomaticPayMachineCashLevel3 under its own interface GUID: per-store
 * totals marshalled as COM Currency, item arrays for the main coin container, bank note container
 * and hopper, and an ICash2 array for the bank note dispenser that also counts rejected notes.
 * Both extend ICashLevel, which supplies DeviceId and SystemCurrency.
 */
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    [ComVisible(false)]
    [Guid("CA89F008-13B6-44cf-91B9-C9C5E6CB7C50")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAutomaticPayMachineCashLevel4 : ICashLevel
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
