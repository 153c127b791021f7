/*
 * Has ICash's members plus QuantityRejected and AmountRejected, declared separately rather than
 * inherited, so an ICash2 is not an ICash; money values are marshalled as COM Currency.
 */
using System.Runtime.InteropServices;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("45FAA0D0-A190-45ee-8EFA-BE1F415643B8")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ICash2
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

		int QuantityRejected
		{
			get;
		}

		decimal AmountRejected
		{
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
		}
	}
}
