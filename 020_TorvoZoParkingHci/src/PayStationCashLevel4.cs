/*
 * Cash level snapshot of a pay station holding two parallel sets, suffixed 1 and 2, each made of a
 * cash amount, a check amount and an ICurrencyAmount array. The device id and system currency go
 * to CashLevel. The class never combines the two sets, so callers read each through its own
 * getters.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("1ED3D8FD-3C31-46f6-923C-D99CFD70C306")]
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class PayStationCashLevel4: CashLevel, IPayStationCashLevel4
	{
		internal PayStationCashLevel4()
		{
		}

		public PayStationCashLevel4(
			int deviceId,
			string systemCurrency,
			decimal amountCash1,
			decimal amountCheck1,
			ICurrencyAmount[] currencies1,
			decimal amountCash2,
			decimal amountCheck2,
			ICurrencyAmount[] currencies2)
			: base(deviceId, systemCurrency)
		{
			// Both arrays are stored by reference, without copying.
			this.amountCash1	= amountCash1;
			this.amountCheck1	= amountCheck1;
			this.currencies1	= currencies1;
			this.amountCash2	= amountCash2;
			this.amountCheck2	= amountCheck2;
			this.currencies2	= currencies2;
		}

        public decimal AmountCash1
        {
			get
			{
				return amountCash1;
			}
		}
		private decimal amountCash1;

        public decimal AmountCheck1
        {
			get
			{
				return amountCheck1;
			}
		}
		private decimal amountCheck1;

        /// <summary>
        /// Currencies1 and Currencies2 each return a shallow copy of their own array and throw
        /// NullReferenceException when that array is null.
        /// </summary>
        public ICurrencyAmount[] Currencies1()
        {
			return (ICurrencyAmount[])currencies1.Clone();
		}
        private ICurrencyAmount[] currencies1;

        public decimal AmountCash2
        {
			get
			{
				return amountCash2;
			}
		}
		private decimal amountCash2;

        public decimal AmountCheck2
        {
			get
			{
				return amountCheck2;
			}
		}
		private decimal amountCheck2;

        public ICurrencyAmount[] Currencies2()
        {
			return (ICurrencyAmount[])currencies2.Clone();
		}
        private ICurrencyAmount[] currencies2;
	}
}
