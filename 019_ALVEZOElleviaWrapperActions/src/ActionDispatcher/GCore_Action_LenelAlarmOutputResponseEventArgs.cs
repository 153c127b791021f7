/*
 * Has the same shape as the alarm output args but holds a long status instead of a duration. All
 * eight values are copied from a GCore_Action_LenelAlarmOutputResponse into an EventArgs.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_LenelAlarmOutputResponseEventArgs : System.EventArgs
	{
		string method;
		public string aMethod { get => method; set => method = value; } 
		string name;
		public string aName { get => name; set => name = value; } 
		string hostname;
		public string aHostname { get => hostname; set => hostname = value; } 
		int id;
		public int aID { get => id; set => id = value; } 
		int panelID;
		public int aPanelID { get => panelID; set => panelID = value; } 
		int alarmPanelID;
		public int aAlarmPanelID { get => alarmPanelID; set => alarmPanelID = value; } 
		int outputID;
		public int aOutputID { get => outputID; set => outputID = value; } 
		/// <summary>
		/// The status is copied by value and not interpreted here. Its numeric range is the full
		/// range of long.
		/// </summary>
		long status;
		public long aStatus { get => status; set => status = value; }
		/// <summary>
		/// Reads the eight values once, in field order. A null initAction throws
		/// NullReferenceException before aMethod is set, and null strings on the action pass
		/// through unchanged.
		/// </summary>
		public GCore_Action_LenelAlarmOutputResponseEventArgs(GCore_Action_LenelAlarmOutputResponse initAction)
		{
			this.aMethod = initAction.aMethod;
			this.aName = initAction.aName;
			this.aHostname = initAction.aHostname;
			this.aID = initAction.aID;
			this.aPanelID = initAction.aPanelID;
			this.aAlarmPanelID = initAction.aAlarmPanelID;
			this.aOutputID = initAction.aOutputID;
			this.aStatus = initAction.aStatus;
		}
		GCore_Action_LenelAlarmOutputResponseEventArgs()
		{
		}
	}
}
