using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// This class carries information of the illectronic purse event.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	[Guid("37E4AEE0-34BA-4988-BC5C-FE8A5BC52830")]
	[ComVisible(false)]
	public class ElectronicPurseEntryEventArgs : Entry1EventArgs
	{
		private string number;
		private string company;

		/// <summary>
		/// Number and Company hold the purse's values; the plate number goes to the base class.
		/// </summary>
		internal ElectronicPurseEntryEventArgs
			(ElectronicPurseEntryData1 e) : base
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
			this.number = e.EPurseNumber;
			this.company = e.EPurseCompany;
		}

		#region getter/setter
		/// <summary>
		/// Gets the Electronic Purse's number.
		/// </summary>
		public string Number
		{
			get
			{
				return this.number;
			}
		}

		/// <summary>
		/// Gets the Electronic Purse's company.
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
