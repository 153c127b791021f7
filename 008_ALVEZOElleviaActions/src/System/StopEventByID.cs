using System;

namespace ALVEZO.Ellevia.Actions.System
{
	/// <summary>
    /// Closes an event having the specified ID.
    /// </summary>
    public class StopEventByID : ElleviaAction
    {
	   /// <summary>
	   /// Stops one event by its 64-bit ID, unlike StopEvent, which works by type.
	   /// </summary>
	   public StopEventByID(long EventID)
            : base("StopEventByID")
        {
		    this.EventID = EventID;

        }

        public StopEventByID() : base("StopEventByID") { }
        public StopEventByID(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


		/// <summary>
		/// Check this on wrapped actions before reading EventID.
		/// </summary>
		public Boolean EventIDExists() { return Parameters["EventID"].Exists(); }

		/// <summary>
        /// ID of the event to be stopped
        /// </summary>
        public long EventID
        {
		    get { return Parameters["EventID"].AsNumeric64Bit(); }
		    set { Parameters["EventID"].SetAsNumeric64Bit(value); }
        }




	}
}
