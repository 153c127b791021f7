using System.Linq;

namespace ALVEZO.Ellevia.Actions.System
{
    /// <summary>
    /// Wraps the "EventStopped" action; the name passed to the base must match the action name
    /// exactly, or the message is treated as a different action.
    /// </summary>
    public class EventStopped: ElleviaAction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="EventID">Database ID of Event</param>
        /// <param name="TypeID">TypeID of Event Parameter Component</param>
        public EventStopped(long EventID, ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID) : base("EventStopped")
        {
            // Values are stored through the property setters, so this constructor writes the same
            // parameter keys that the getters later read.
            this.EventID = EventID;
            this.TypeID = TypeID;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public EventStopped() : base("EventStopped")
        {
        }

        /// <summary>
        /// Constructor to create this object from a basic type
        /// </summary>
        /// <param name="nativeAction">Basic type</param>
        public EventStopped(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
        {
        }

        /// <summary>
        /// Check if Parameter 'EventID' exists
        /// </summary>
        public bool EventIDExists()
        {
            // Tells an absent EventID from one that was set, which the getter alone cannot show.
            return Parameters["EventID"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'EventID' DatabaseID
        /// </summary>
        public long EventID
        {
            get
            {
                // The key "EventID" must be spelled the same in the getter, the setter and the
                // Exists check.
                return Parameters["EventID"].AsNumeric64Bit();
            }
            set
            {
                Parameters["EventID"].SetAsNumeric64Bit(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'TypeID' exists
        /// </summary>
        public bool TypeIDExists()
        {
            return Parameters["TypeID"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'TypeID' EventType
        /// </summary>
        public ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID
        {
            get
            {
                // TypeID uses the event-type accessor, not a plain number, so the get and set pair
                // must both stay on the event-type form.
                return Parameters["TypeID"].AsEventType();
            }
            set
            {
                Parameters["TypeID"].SetAsEventType(value);
            }
        }
     }
}
