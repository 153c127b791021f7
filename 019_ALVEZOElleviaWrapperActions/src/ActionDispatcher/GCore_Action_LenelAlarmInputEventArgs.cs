/*
 * Copies the method, name and host name strings plus four integer IDs from a
 * GCore_Action_LenelAlarmInput into an EventArgs. The integers are not nullable, so unlike the
 * access-event args there is no null state. An ID can only show as whatever number the action
 * holds.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_LenelAlarmInputEventArgs : System.EventArgs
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
		int inputID;
		public int aInputID { get => inputID; set => inputID = value; }
		/// <summary>
		/// Reads all seven values once, in field order. A null initAction throws
		/// NullReferenceException at the aMethod read, before any field is set.
		/// </summary>
		public GCore_Action_LenelAlarmInputEventArgs(GCore_Action_LenelAlarmInput initAction)
		{
			this.aMethod = initAction.aMethod;
			this.aName = initAction.aName;
			this.aHostname = initAction.aHostname;
			this.aID = initAction.aID;
			this.aPanelID = initAction.aPanelID;
			this.aAlarmPanelID = initAction.aAlarmPanelID;
			this.aInputID = initAction.aInputID;
		}
		GCore_Action_LenelAlarmInputEventArgs()
		{
		}
	}
}
