/*
 * Keeps a cash level snapshot for one device, with the same layout as the level 3 variant. The
 * device id and system currency go to CashLevel, and four decimal totals sit beside arrays of
 * ICash or ICash2 entries. All values are fixed at construction. Each array getter hands out a
 * fresh shallow copy instead of the stored array.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("02AA755D-3AC6-4c09-ADE7-3B675CD5B7BF")]
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class AutomaticPayMachineCashLevel4: CashLevel, IAutomaticPayMachineCashLevel4
	{
		/// <summary>
		/// Only code in this assembly can call this; the arrays stay null and the totals 0, so any
		/// array getter throws NullReferenceException.
		/// </summary>
		internal AutomaticPayMachineCashLevel4()
		{
		}

		public AutomaticPayMachineCashLevel4(
            int deviceId, 
			string systemCurrency, 
			decimal amtBankNoteDispenser, 
			ICash2[] bankNoteDispenser, 
			decimal amtMainCoinContainer, 
			ICash[] mainCoinContainer, 
			decimal amBankNoteContainer, 
			ICash[] bankNoteContainer, 
			decimal amtHopper, 
			ICash[] hopper)
			: base(deviceId, systemCurrency)
		{
			// Values are stored without checks, and the arrays by reference, so the caller must
			// not reuse the passed arrays expecting this object to keep the old contents.
			this.amtBankNoteDispenser	= amtBankNoteDispenser;
			this.bankNoteDispenser		= bankNoteDispenser;
			this.amtMainCoinContainer	= amtMainCoinContainer;
			this.mainCoinContainer		= mainCoinContainer;
			this.amBankNoteContainer	= amBankNoteContainer;
			this.bankNoteContainer		= bankNoteContainer;
			this.amtHopper				= amtHopper;
			this.hopper					= hopper;
		}

        public decimal AmtBankNoteDispenser
        {
			get
			{
				return amtBankNoteDispenser;
			}
		}
		private decimal amtBankNoteDispenser;

        /// <summary>
        /// Each call allocates a new array, so callers can sort or overwrite it freely; the ICash2
        /// elements are the same objects as those stored here.
        /// </summary>
        public ICash2[] BankNoteDispenser()
        {
			return (ICash2[])bankNoteDispenser.Clone();
		}
        private ICash2[] bankNoteDispenser;

        public decimal AmtMainCoinContainer
        {
			get
			{
				return amtMainCoinContainer;
			}
		}
		private decimal amtMainCoinContainer;

        public ICash[] MainCoinContainer()
        {
			return (ICash[])mainCoinContainer.Clone();
		}
        private ICash[] mainCoinContainer;

        public decimal AmBankNoteContainer
        {
			get
			{
				return amBankNoteContainer;
			}
		}
		private decimal amBankNoteContainer;

        public ICash[] BankNoteContainer()
        {
			return (ICash[])bankNoteContainer.Clone();
		}
        private ICash[] bankNoteContainer;

        public decimal AmtHopper
        {
			get
			{
				return amtHopper;
			}
		}
		private decimal amtHopper;

        public ICash[] Hopper()
        {
			return (ICash[])hopper.Clone();
		}
        private ICash[] hopper;
	}
}
