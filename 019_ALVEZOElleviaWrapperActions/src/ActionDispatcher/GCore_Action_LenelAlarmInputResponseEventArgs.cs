/*
 * Copies the same seven values as the alarm input args, plus a long status, from a
 * GCore_Action_LenelAlarmInputResponse into an EventArgs. Each value is read once when the args
 * are built.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_LenelAlarmInputResponseEventArgs : System.EventArgs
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
		/// The 64-bit status is copied by value. Nothing in this type interprets it, so its meaning
		/// is left to whoever reads these args.
		/// </summary>
		long status;
		public long aStatus { get => status; set => status = value; }
		/// <summary>
		/// Reads eight values in field order. A null initAction throws NullReferenceException on
		/// the first read, and null strings on the action are copied as null.
		/// </summary>
		public GCore_Action_LenelAlarmInputResponseEventArgs(GCore_Action_LenelAlarmInputResponse initAction)
		{
			this.aMethod = initAction.aMethod;
			this.aName = initAction.aName;
			this.aHostname = initAction.aHostname;
			this.aID = initAction.aID;
			this.aPanelID = initAction.aPanelID;
			this.aAlarmPanelID = initAction.aAlarmPanelID;
			this.aInputID = initAction.aInputID;
			this.aStatus = initAction.aStatus;
		}
		GCore_Action_LenelAlarmInputResponseEventArgs()
		{
		}
	}
}
