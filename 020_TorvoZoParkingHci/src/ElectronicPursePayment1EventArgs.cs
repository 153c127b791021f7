/*
 * Wraps electronic purse transaction data for Payment1EventArgs handlers, keeping the purse
 * company and the turnover, while the shared identifiers go to the Payment1EventArgs base.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	[ClassInterface (ClassInterfaceType.AutoDispatch)]
	[Guid ("C2762957-5014-46f2-B387-7C742F6B3C5B")]
	[ComVisible (false)]
	public class ElectronicPursePayment1EventArgs : Payment1EventArgs
	{
		string company;
		decimal turnover;

		internal ElectronicPursePayment1EventArgs (ElectronicPurseTransactionData1 e)
		: base (e.TransactionId, e.PositionId, e.CarParkId, e.DeviceId,
			e.TimeOfPayment, e.PersonalId)
		{
			// Company is read from EPurseCompany, so the property name differs from its source.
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
