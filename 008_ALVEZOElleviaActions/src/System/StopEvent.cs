using System;

namespace ALVEZO.Ellevia.Actions.System
{
	/// <summary>
    /// Stops a certain event type, if currently active.
    /// </summary>
    public class StopEvent : ElleviaAction
    {
	   /// <summary>
	   /// Only TypeID is needed, since this stops events by type and not by a single event.
	   /// </summary>
	   public StopEvent(ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID)
            : base("StopEvent")
        {
		    this.TypeID = TypeID;

        }

        public StopEvent() : base("StopEvent") { }
        public StopEvent(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


		/// <summary>
		/// Check this on wrapped actions before trusting TypeID.
		/// </summary>
		public Boolean TypeIDExists() { return Parameters["TypeID"].Exists(); }

		/// <summary>
        /// TypeID of event, that gets stopped
        /// </summary>
        public ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID
        {
		    get { return Parameters["TypeID"].AsEventType(); }
		    set { Parameters["TypeID"].SetAsEventType(value); }
        }




	}
}
