/*
 * Wraps the SystemTimerStart action. TimerID is kept as a 32-bit numeric parameter and TimerName
 * as a string parameter in the base Parameters collection, and the value constructor sets both.
 */
using System;

namespace ALVEZO.Ellevia.Actions.System
{
	/// <summary>
    /// Starts a Timer
    /// </summary>
    public class SystemTimerStart : ElleviaAction
    {
	   /// <summary>
	   /// Both values pass through the property setters, so they are stored exactly as a later
	   /// assignment would store them.
	   /// </summary>
	   public SystemTimerStart(Int32 TimerID, string TimerName)
            : base("SystemTimerStart")
        {
		    this.TimerID = TimerID;
		    this.TimerName = TimerName;

        }

        public SystemTimerStart() : base("SystemTimerStart") { }
        public SystemTimerStart(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


		public Boolean TimerIDExists() { return Parameters["TimerID"].Exists(); }

        public Int32 TimerID
        {
		    get { return Parameters["TimerID"].AsNumeric32Bit(); }
		    set { Parameters["TimerID"].SetAsNumeric32Bit(value); }
        }

		public Boolean TimerNameExists() { return Parameters["TimerName"].Exists(); }

        public string TimerName
        {
		    get { return Parameters["TimerName"].AsString(); }
		    set { Parameters["TimerName"].SetAsString(value); }
        }




	}
}
