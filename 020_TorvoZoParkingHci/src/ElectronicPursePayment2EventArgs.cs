/*
 * Wraps electronic purse transaction data for Paid handlers, keeping the purse company and the
 * turnover. The shared identifiers go to the Payment2EventArgs base, and all values are read once
 * in the constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	[ClassInterface (ClassInterfaceType.AutoDispatch)]
	[ComVisible (false)]
	[Guid ("B9860BA7-A5EA-4239-8833-4F60805B83AD")]
	public class ElectronicPursePayment2EventArgs : Payment2EventArgs
	{
		string company;
		decimal turnover;

		internal ElectronicPursePayment2EventArgs (ElectronicPurseTransactionData2 e)
		: base (e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId,
			e.TimeOfPayment, e.PersonalId)
		{
			company = e.EPurseCompany;
			turnover = e.Turnover;
		}

		public string Company {
			get { return company; }
		}

		public decimal Turnover {
			get { return turnover; }
		}
	}
}
