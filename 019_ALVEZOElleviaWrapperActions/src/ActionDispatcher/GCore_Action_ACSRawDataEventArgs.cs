/*
 * Event data with the same three fields as the raw-answer args, copied from a
 * GCore_Action_ACSRawData in the constructor.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.ATMActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Implementation of GCore_Action_ACSRawData EventArgs.
	/// </summary>
	public class GCore_Action_ACSRawDataEventArgs : EventArgs
	{
		/// <summary>
		/// aACSData keeps the action's string unchanged, and nothing here parses it.
		/// </summary>
		public GCore_Action_ACSRawDataEventArgs(GCore_Action_ACSRawData initAction)
		{
			aACSName = initAction.aACSName;
			aTimeStamp = initAction.aTimeStamp;
			aACSData = initAction.aACSData;
		}

		private GCore_Action_ACSRawDataEventArgs():base()
		{
		}

		private string _aACSName;
		public string aACSName {
			get { return _aACSName; }
			set { _aACSName = value; }
		}

		private DateTimeOffset _aTimeStamp;
		public DateTimeOffset aTimeStamp {
			get { return _aTimeStamp; }
			set { _aTimeStamp = value; }
		}

		private string _aACSData;
		public string aACSData {
			get { return _aACSData; }
			set { _aACSData = value; }
		}
	}
}
