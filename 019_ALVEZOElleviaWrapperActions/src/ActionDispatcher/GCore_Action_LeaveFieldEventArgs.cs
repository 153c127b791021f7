/*
 * Copies a channel, an ElleviaVCAType, a trigger name and an object info string from a
 * GCore_Action_LeaveField into an EventArgs.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_LeaveFieldEventArgs : System.EventArgs
	{
		ElleviaMediaChannelID channel;
		public ElleviaMediaChannelID aChannel { get => channel; set => channel = value; } 
		ElleviaVCAType type;
		public ElleviaVCAType aType { get => type; set => type = value; } 
		string triggerName;
		public string aTriggerName { get => triggerName; set => triggerName = value; } 
		string objectInfo;
		public string aObjectInfo { get => objectInfo; set => objectInfo = value; }
		/// <summary>
		/// The values are read in field order and stored unparsed. A null initAction throws
		/// NullReferenceException before aChannel is set.
		/// </summary>
		public GCore_Action_LeaveFieldEventArgs(GCore_Action_LeaveField initAction)
		{
			this.aChannel = initAction.aChannel;
			this.aType = initAction.aType;
			this.aTriggerName = initAction.aTriggerName;
			this.aObjectInfo = initAction.aObjectInfo;
		}
		GCore_Action_LeaveFieldEventArgs()
		{
		}
	}
}
