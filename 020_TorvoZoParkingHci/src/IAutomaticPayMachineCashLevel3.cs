/*
 * Extends ICashLevel with a total, marshalled to COM as Currency, and an item list for each of
 * four cash stores. Only the bank note dispenser list uses ICash2, which adds rejected counts.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("35BD1C33-0CC0-46be-926A-D34CB70E3178")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAutomaticPayMachineCashLevel3 : ICashLevel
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
