/*
 * Keeps a cash level snapshot for one device. The device id and system currency go to CashLevel,
 * and this class adds four decimal totals, each paired with an array of ICash or ICash2 entries.
 * The constructor sets every value and only getters follow. The array getters are methods that
 * return copies, so callers never receive the stored arrays.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("4660FF35-A0D8-42a2-955D-50238F86804A")]
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class AutomaticPayMachineCashLevel3: CashLevel, IAutomaticPayMachineCashLevel3
	{
		/// <summary>
		/// Only code in this assembly can call this; all four arrays stay null, so every array
		/// getter then throws NullReferenceException.
		/// </summary>
		internal AutomaticPayMachineCashLevel3()
		{
		}

		public AutomaticPayMachineCashLevel3(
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
			// Each total is stored as given and is never compared with its array. The arrays are
			// kept by reference, not copied, so later writes to the caller's arrays show through
			// the getters.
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
        /// Clone gives a shallow copy, so replacing an entry in the result leaves this object
        /// unchanged, but the ICash2 objects themselves are shared.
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
