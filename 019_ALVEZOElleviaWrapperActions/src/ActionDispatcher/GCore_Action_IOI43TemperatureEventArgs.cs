/*
 * Copies the ID string and the integer temperature of a GCore_Action_IOI43Temperature into an
 * EventArgs. Both values can be changed afterwards through the public setters.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_IOI43TemperatureEventArgs : System.EventArgs
	{
		string id;
		public string aID { get => id; set => id = value; } 
		int temperature;
		public int aTemperature { get => temperature; set => temperature = value; }
		/// <summary>
		/// Reads both values once, so reassigning them on the action later does not change these
		/// args. A null initAction throws NullReferenceException on the first read.
		/// </summary>
		public GCore_Action_IOI43TemperatureEventArgs(GCore_Action_IOI43Temperature initAction)
		{
			this.aID = initAction.aID;
			this.aTemperature = initAction.aTemperature;
		}
		/// <summary>
		/// This constructor is private by default and would leave the ID null and the temperature
		/// 0. Only this class can call it.
		/// </summary>
		GCore_Action_IOI43TemperatureEventArgs()
		{
		}
	}
}
