/*
 * Event data with the same three fields as the ATM raw-answer args, copied from a
 * GCore_Action_ATMRawData in the constructor.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.ATMActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Implementation of GCore_Action_ATMRawData EventArgs.
	/// </summary>
	public class GCore_Action_ATMRawDataEventArgs : EventArgs
	{
		/// <summary>
		/// A null initAction throws at the first read, and no value is checked.
		/// </summary>
		public GCore_Action_ATMRawDataEventArgs(GCore_Action_ATMRawData initAction)
		{
			aATMName = initAction.aATMName;
			aTimeStamp = initAction.aTimeStamp;
			aATMData = initAction.aATMData;
		}

		private GCore_Action_ATMRawDataEventArgs():base()
		{
		}

		private string _aATMName;
		public string aATMName {
			get { return _aATMName; }
			set { _aATMName = value; }
		}

		private DateTimeOffset _aTimeStamp;
		public DateTimeOffset aTimeStamp {
			get { return _aTimeStamp; }
			set { _aTimeStamp = value; }
		}

		private string _aATMData;
		public string aATMData {
			get { return _aATMData; }
			set { _aATMData = value; }
		}
	}
}
