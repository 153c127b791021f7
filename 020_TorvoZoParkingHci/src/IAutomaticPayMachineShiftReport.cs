/*
 * Extends IShiftReport with Currency-marshalled totals for four cash stores; it lists items for
 * three of them, while the bank note dispenser has only a total.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("6D3D93BC-32EE-49c8-B4EA-FB600BED6FD9")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAutomaticPayMachineShiftReport : IShiftReport
	{
		decimal AmtBankNoteDispenser
		{
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
		}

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
