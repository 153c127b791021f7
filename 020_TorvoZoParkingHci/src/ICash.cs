/*
 * One cash denomination entry: currency, face value, count and the amount in system currency; the
 * decimals are marshalled to COM as Currency.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("BB9A597B-476E-4a13-855F-BEC38D9A0963")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ICash
	{
		string Currency
		{
			get;
		}

		decimal Denomination
		{
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
		}

		int Quantity
		{
			get;
		}

		decimal AmountInSystemCurrency
		{
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
		}
	}
}
