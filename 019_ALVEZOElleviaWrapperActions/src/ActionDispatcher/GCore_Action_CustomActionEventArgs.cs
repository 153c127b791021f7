using System;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Contains all available information for event GCore_Action_CustomAction.
	/// </summary>
	public class GCore_Action_CustomActionEventArgs : EventArgs
	{
		/// <summary>
		/// These fields carry no semantics of their own. Their meaning is whatever the sender and
		/// the receiver agree on.
		/// </summary>
		long _aInt;
		string _aString;

		/// <summary>
		/// Create an instance of this event argument object.
		/// </summary>
		/// <param name="initAction">Initial state of the action.</param>
		public GCore_Action_CustomActionEventArgs (GCore_Action_CustomAction initAction) {
			// Both values are copied unchanged. aString may be null.
			aInt = initAction.aInt;
			aString = initAction.aString;
		}

		/// <summary>
		/// This private parameterless constructor leaves aInt at 0 and aString null.
		/// </summary>
		GCore_Action_CustomActionEventArgs()
		{
		}

		public long aInt
		{
			get { return _aInt; }
			set { _aInt = value; }
		}

		public string aString
		{
			get { return _aString; }
			set { _aString = value; }
		}

	}
}
