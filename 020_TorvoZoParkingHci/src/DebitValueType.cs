/*
 * Unit codes 0 to 7 for a debit value: none, money, percent, then minutes through months.
 */
using System.Runtime.InteropServices;
using System;
namespace TorvoZo.Parking.Hci
{
	[ComVisible(false)]
	[Guid("730FDEBD-193E-4a7e-8ACD-D9B29416A1DB")]
	public enum DebitValueType
	{
		NoType = 0,
		MoneyValue = 1,
		Percent = 2,
		Minutes = 3,
		Hours = 4,
		Days = 5,
		Weeks = 6,
		Months = 7
	}
}
