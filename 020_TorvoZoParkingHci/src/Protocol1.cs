/*
 * Handles session control with the parking system: a reachability probe, opening and closing
 * sessions per message group, logon and heartbeat activation, each as one synchronous Dialog.
 */
using System.Globalization;

namespace TorvoZo.Parking.Hci
{
	internal class Protocol1 : MessageGroup
    {
		public Protocol1(Facility facility)
			: base(facility, MessageGroupType.Protocol, 1)
		{
		}

		/// <summary>
		/// Returns false only when the probe dialog times out; other HciExceptions propagate, and
		/// any response at all counts as true.
		/// </summary>
		internal bool IsThereAnybodyOutThere()
		{
			Dialog dialog = new Dialog(this, new SessionRequest1(0, 1));
			try
			{
				dialog.Execute(10000);
			}
			catch (HciException exception)
			{
				if (exception.ErrorCode != (int)HciError.ResponseTimedOut)
					throw exception;

				return false;
			}

			return true;
		}

		public void RequestSession(int messageGroup, int messageVersion)
		{
			Dialog dialog = new Dialog(this, new SessionRequest1(messageGroup, messageVersion));
			dialog.Execute(10000);

			// Reject code 19 maps to LogonRequired; other reject codes are cast directly to
			// HciError.
			if (dialog.Response is SessionReject1)
				if (((SessionReject1)dialog.Response).ErrorCode == 19)
					throw new HciException("Logon required", dialog.Request, HciError.LogonRequired);
				else
					throw new HciException(string.Format(CultureInfo.InvariantCulture,
						"MessageGroup not supported by Parking System."),
						dialog.Request, (HciError)((SessionReject1)dialog.Response).ErrorCode);

			if (false == dialog.Response is SessionAccept1)
				throw new HciException(dialog.Response.ToString());


			SessionAccept1 response = dialog.Response as SessionAccept1;

			// The accept must echo the requested group and version exactly.
			if ((response.ForType != messageGroup) || (response.ForVersion != messageVersion))
				throw new HciInternalException();

			return;
		}

		public void SessionDisconnect(MessageGroupType messageGroup)
		{
			Dialog dialog = new Dialog(this, new SessionDisconnect1((int)messageGroup));
			dialog.Execute(10000);
		}

		public int Logon(string firstName, string lastName, string password)
		{
			// Logon1 receives the last name before the first name.
			Dialog dialog = new Dialog(this, new Logon1(lastName, firstName, password));
			dialog.Execute(10000);
			
			return ((LogonAccept1)dialog.Response).Personalnumber;
		}

		public bool ActivateHeartbeat(int cycletime)
		{
			Dialog dialog = new Dialog(this, new ActivateHeartbeat(cycletime));
			dialog.Execute(10000);

			// True only for an Acknowledge1 with a positive cycle time.
			if(dialog.Response is Acknowledge1 && cycletime > 0)
				return true;
			else
				return false;
		}
	}
}
