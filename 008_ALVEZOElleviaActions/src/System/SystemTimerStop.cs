/*
 * Wraps the SystemTimerStop action. TimerID is mapped to a 32-bit numeric parameter and TimerName
 * to a string parameter in the base Parameters collection, in the same way as the start action.
 */
using System;

namespace ALVEZO.Ellevia.Actions.System
{
	/// <summary>
    /// Stops a Timer
    /// </summary>
    public class SystemTimerStop : ElleviaAction
    {
	   public SystemTimerStop(Int32 TimerID, string TimerName)
            : base("SystemTimerStop")
        {
		    this.TimerID = TimerID;
		    this.TimerName = TimerName;

        }

        public SystemTimerStop() : base("SystemTimerStop") { }
        public SystemTimerStop(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


		/// <summary>
		/// TimerIDExists and TimerNameExists check the same keys the properties use. This matters
		/// when the action wraps a native object and its values were not set here.
		/// </summary>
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
