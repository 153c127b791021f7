using System;
using System.Runtime.InteropServices;
	
using TorvoZo.Parking.Hci;

namespace TorvoZo.Parking.Hci {
	/// <summary>
	/// Specific HCI interface. 
	/// Corresponds to the COM Interface ICreditCardUserManagement1.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("850817BB-276F-4558-AFD2-0F79FE1B378B")]
	[ComVisible(false)]
	public sealed class CreditCardUserManagement1 : MessageGroup, ICreditCardUserManagement1
	{
		//--check helper
		private ParameterRanges1 check = ParameterRanges1.Ranges;

		internal CreditCardUserManagement1(Facility facility)
			: base(facility , MessageGroupType.CreditCardUserManagement , 1)
		{ }


		#region From Interface ICreditCardUserManagement1

		/// <summary>
		/// Checks if a certain credit card is present in the backyard system (currently: ParkIT)
		/// </summary>
		/// <param name="ccNumber">The number of the credit card to check for</param>
		/// <returns>The presence status of the credit card in the queried backyard system</returns>
		public bool CreditCardPresent(string ccNumber)
		{
			// The number is checked before sending, so a malformed number never reaches the host.
			check.CCNumber(ccNumber);
			Dialog dialog = new Dialog(this, new RequestPresenceOfACreditCard1(ccNumber));
			dialog.Execute(10 * 1000);
			// The host must echo the same card number; a reply for another card is refused.
			if (ccNumber != (dialog.Response as PresenceOfACreditCard1).CreditCardNumber)
			{
				throw new HciInternalException();
			}
			return (dialog.Response as PresenceOfACreditCard1).Present;
		}

		/// <summary>
		/// Sends the exit override for the given card and waits up to 10 seconds for confirmation.
		/// </summary>
		public void ManualExitOverrideCC(string ccNumber)
		{
			check.CCNumber(ccNumber);
			Dialog dialog = new Dialog(this, new ManualExitOverrideOfACreditCard1(ccNumber));
			dialog.Execute(10 * 1000);
		}	
		#endregion
	}
}
