using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// This class carries information of the Event Credit Card Entries.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	[Guid("06D91658-7390-449e-94E3-ACA7E62D5134")]
	[ComVisible(false)]
	public class CreditCardEntryEventArgs : Entry1EventArgs
	{
		private string number;
		private string company;

		/// <summary>
		/// Number and Company here are the card's values, not the license plate number passed to
		/// the base class.
		/// </summary>
		internal CreditCardEntryEventArgs
			(
			CreditCardEntryData1 e) : base
				(
				e.TransactionId,
				e.CarParkId,
				e.EntryDeviceId,
				e.TimeOfEntry,
				e.Country,
				e.Province,
				e.Type,
				e.Number,
				e.ReservationKey)
		{
			this.number = e.CcNumber;
			this.company = e.CcCompany;
		}
		
		#region getter/setter
		/// <summary>
		/// Gets the credit card number.
		/// </summary>
		public string Number
		{
			get
			{
				return this.number;
			}
		}

		/// <summary>
		/// Gets the credit card company.
		/// </summary>
		public string Company
		{
			get
			{
				return this.company;
			}
		}
		#endregion
	}
}
