/*
 * Copies the method, name and host name strings, four integer IDs (ID, panel, alarm panel, output)
 * and a long duration from a GCore_Action_LenelAlarmOutput into an EventArgs.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_LenelAlarmOutputEventArgs : System.EventArgs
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
		/// The duration is a plain long with no unit or range checks here. Any value, including 0
		/// or a negative number, is copied as given.
		/// </summary>
		long duration;
		public long aDuration { get => duration; set => duration = value; }
		/// <summary>
		/// Reads all eight values once, so later changes to the action do not show here. A null
		/// initAction throws NullReferenceException at the aMethod read.
		/// </summary>
		public GCore_Action_LenelAlarmOutputEventArgs(GCore_Action_LenelAlarmOutput initAction)
		{
			this.aMethod = initAction.aMethod;
			this.aName = initAction.aName;
			this.aHostname = initAction.aHostname;
			this.aID = initAction.aID;
			this.aPanelID = initAction.aPanelID;
			this.aAlarmPanelID = initAction.aAlarmPanelID;
			this.aOutputID = initAction.aOutputID;
			this.aDuration = initAction.aDuration;
		}
		GCore_Action_LenelAlarmOutputEventArgs()
		{
		}
	}
}
