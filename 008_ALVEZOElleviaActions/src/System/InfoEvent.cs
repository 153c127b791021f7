using System.Linq;

namespace ALVEZO.Ellevia.Actions.System
{
    /// <summary>
    /// Wraps the "InfoEvent" action, tied to an event by its database ID.
    /// </summary>
    public class InfoEvent: ElleviaAction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="EventID">Database ID of Event</param>
        /// <param name="Status">Additional status information</param>
        /// <param name="Note">Additional note of event type</param>
        public InfoEvent(long EventID, long Status, string Note) : base("InfoEvent")
        {
            // ForeignKey is not a constructor argument, so it stays unset unless assigned
            // afterwards.
            this.EventID = EventID;
            this.Status = Status;
            this.Note = Note;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public InfoEvent() : base("InfoEvent")
        {
        }

        /// <summary>
        /// Constructor to create this object from a basic type
        /// </summary>
        /// <param name="nativeAction">Basic type</param>
        public InfoEvent(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
        {
        }

        /// <summary>
        /// Check if Parameter 'EventID' exists
        /// </summary>
        public bool EventIDExists()
        {
            return Parameters["EventID"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'EventID' Database ID of Event
        /// </summary>
        public long EventID
        {
            get
            {
                return Parameters["EventID"].AsNumeric64Bit();
            }
            set
            {
                Parameters["EventID"].SetAsNumeric64Bit(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'Status' exists
        /// </summary>
        public bool StatusExists()
        {
            // Status is a 64-bit number here, not a text or enum; its meaning comes from the
            // sender.
            return Parameters["Status"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'Status' Additional status information
        /// </summary>
        public long Status
        {
            get
            {
                return Parameters["Status"].AsNumeric64Bit();
            }
            set
            {
                Parameters["Status"].SetAsNumeric64Bit(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'ForeignKey' exists
        /// </summary>
        public bool ForeignKeyExists()
        {
            // ForeignKey is optional; test this before treating its value as a parent event ID.
            return Parameters["ForeignKey"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'ForeignKey' Database ID of the parent event
        /// </summary>
        public long ForeignKey
        {
            get
            {
                // Read ForeignKey only after ForeignKeyExists, since the getter gives a value
                // either way.
                return Parameters["ForeignKey"].AsNumeric64Bit();
            }
            set
            {
                Parameters["ForeignKey"].SetAsNumeric64Bit(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'Note' exists
        /// </summary>
        public bool NoteExists()
        {
            return Parameters["Note"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'Note' Additional note of event type
        /// </summary>
        public string Note
        {
            get
            {
                // Note is free text and may be absent on received messages.
                return Parameters["Note"].AsString();
            }
            set
            {
                Parameters["Note"].SetAsString(value);
            }
        }
     }
}
