/*
 * Pairs a foreign currency string with two decimal turnovers, one labelled local and one foreign.
 * The class stores them as given and does no conversion between them.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("DA07B735-4374-4741-AAB6-764180164949")]
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class Turnover1: ITurnover1
	{
		/// <summary>
		/// Only code in this assembly can call this; ForeignCurrency stays null and both turnovers
		/// 0.
		/// </summary>
		internal Turnover1()
		{
		}

		public Turnover1(
			string foreignCurrency,
			decimal turnoverInLocalCurrency,
			decimal turnoverInForeignCurrency)	
		{
            // Nothing ties the two amounts together, so a zero local turnover with a nonzero
            // foreign one is stored unchanged.
            this.foreignCurrency            = foreignCurrency;
            this.turnoverInLocalCurrency    = turnoverInLocalCurrency;
            this.turnoverInForeignCurrency  = turnoverInForeignCurrency;
		}

        public string ForeignCurrency
        {
			get
			{
				return foreignCurrency;
			}
		}
		private string foreignCurrency;

        public decimal TurnoverInLocalCurrency
        {
			get
			{
				return turnoverInLocalCurrency;
			}
		}
		private decimal turnoverInLocalCurrency;

        public decimal TurnoverInForeignCurrency
        {
			get
			{
				return turnoverInForeignCurrency;
			}
		}
		private decimal turnoverInForeignCurrency;

	}
}
