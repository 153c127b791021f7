using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Contains all available information for event GCore_Action_CrossingLine.
	/// </summary>
	public class GCore_Action_CrossingLineEventArgs : EventArgs
	{
		/// <summary>
		/// Media channel where the event occured
		/// </summary>
		ElleviaMediaChannelID _aChannel;
		/// <summary>
		/// Type of the event (Actual only Intruder)
		/// </summary>
		ElleviaVCAType _aType;
		/// <summary>
		/// Name of the VCA-trigger
		/// </summary>
		string _aTriggerName;
		/// <summary>
		/// Information about the object which crosses the line. Is false if object information is disabled
		/// </summary>
		string _aObjectInfo;

		/// <summary>
		/// Create an instance of this event argument object.
		/// </summary>
		/// <param name="initAction">Initial state of the action.</param>
		public GCore_Action_CrossingLineEventArgs (GCore_Action_CrossingLine initAction) {
			// The four fields are copied from the action. aObjectInfo is a string, and its
			// documented "false" case arrives as text, not as a bool.
			aChannel = initAction.aChannel;
			aType = initAction.aType;
			aTriggerName = initAction.aTriggerName;
			aObjectInfo = initAction.aObjectInfo;
		}

		/// <summary>
		/// This private parameterless constructor leaves the strings null.
		/// </summary>
		GCore_Action_CrossingLineEventArgs()
		{
		}

		/// <summary>
		/// Media channel where the event occured
		/// </summary>
		public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}

		/// <summary>
		/// Type of the event (Actual only Intruder)
		/// </summary>
		public ElleviaVCAType aType
		{
			get { return _aType; }
			set { _aType = value; }
		}

		/// <summary>
		/// Name of the VCA-trigger
		/// </summary>
		public string aTriggerName
		{
			// The trigger name may be null when the action carried none.
			get { return _aTriggerName; }
			set { _aTriggerName = value; }
		}

		/// <summary>
		/// Information about the object which crosses the line. Is false if object information is disabled
		/// </summary>
		public string aObjectInfo
		{
			// Compare against the text "false" and check for null before treating this as real
			// object data.
			get { return _aObjectInfo; }
			set { _aObjectInfo = value; }
		}

	}
}
