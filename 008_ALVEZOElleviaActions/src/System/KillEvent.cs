using System.Linq;

namespace ALVEZO.Ellevia.Actions.System
{
    /// <summary>
    /// Wraps the "KillEvent" action, which picks events by their type rather than by database ID.
    /// </summary>
    public class KillEvent: ElleviaAction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="TypeID">TypeID of Event Parameter Component</param>
        public KillEvent(ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID) : base("KillEvent")
        {
            // Only TypeID exists on this action, so it must be set before the action means
            // anything.
            this.TypeID = TypeID;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public KillEvent() : base("KillEvent")
        {
        }

        /// <summary>
        /// Constructor to create this object from a basic type
        /// </summary>
        /// <param name="nativeAction">Basic type</param>
        public KillEvent(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
        {
        }

        /// <summary>
        /// Check if Parameter 'TypeID' exists
        /// </summary>
        public bool TypeIDExists()
        {
            // A native action may lack TypeID; check before using it to select events.
            return Parameters["TypeID"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'TypeID' EventType
        /// </summary>
        public ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID
        {
            get
            {
                // Uses the event-type accessor, the same form as TypeID in EventStopped.
                return Parameters["TypeID"].AsEventType();
            }
            set
            {
                Parameters["TypeID"].SetAsEventType(value);
            }
        }
     }
}
