/*
 * Cash level snapshot of a pay station. Besides the device id and system currency passed to
 * CashLevel, it keeps a cash amount, a check amount and an array of ICurrencyAmount entries, all
 * read-only after construction.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("97579F1E-F6D2-4f3e-951A-2CB65A718490")]
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class PayStationCashLevel3: CashLevel, IPayStationCashLevel3
	{
		internal PayStationCashLevel3()
		{
		}

		public PayStationCashLevel3(
			int deviceId,
			string systemCurrency,
			decimal amountCash,
			decimal amountCheck,
			ICurrencyAmount[] currencies)
			: base(deviceId, systemCurrency)
		{
			this.amountCash	      = amountCash;
			this.amountCheck	  = amountCheck;
			this.currencies		  = currencies;
		}

        public decimal AmountCash
        {
			get
			{
				return amountCash;
			}
		}
		private decimal amountCash;

        public decimal AmountCheck
        {
			get
			{
				return amountCheck;
			}
		}
		private decimal amountCheck;

        /// <summary>
        /// Returns a shallow copy, so callers may change the array but share its ICurrencyAmount
        /// objects; throws NullReferenceException if no array was supplied.
        /// </summary>
        public ICurrencyAmount[] Currencies()
        {
			return (ICurrencyAmount[])currencies.Clone();
		}
        private ICurrencyAmount[] currencies;
	}
}
