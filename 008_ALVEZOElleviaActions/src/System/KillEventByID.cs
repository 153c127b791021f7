using System.Linq;

namespace ALVEZO.Ellevia.Actions.System
{
    /// <summary>
    /// Wraps the "KillEventByID" action, which targets one event by its database ID.
    /// </summary>
    public class KillEventByID: ElleviaAction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="EventID">Database ID of Event, corresponds to ALARMS-ID, NOVADIS-ID or MULTIDIS-ID</param>
        public KillEventByID(long EventID) : base("KillEventByID")
        {
            // EventID is the only parameter, so a parameterless instance names no event.
            this.EventID = EventID;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public KillEventByID() : base("KillEventByID")
        {
        }

        /// <summary>
        /// Constructor to create this object from a basic type
        /// </summary>
        /// <param name="nativeAction">Basic type</param>
        public KillEventByID(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
        {
        }

        /// <summary>
        /// Check if Parameter 'EventID' exists
        /// </summary>
        public bool EventIDExists()
        {
            // Check presence before use; the getter returns a number even when nothing was set.
            return Parameters["EventID"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'EventID' Database ID of Event, corresponds to ALARMS-ID, NOVADIS-ID or MULTIDIS-ID
        /// </summary>
        public long EventID
        {
            get
            {
                // EventID is 64-bit; keep it as long when passing it on to avoid truncation.
                return Parameters["EventID"].AsNumeric64Bit();
            }
            set
            {
                Parameters["EventID"].SetAsNumeric64Bit(value);
            }
        }
     }
}
