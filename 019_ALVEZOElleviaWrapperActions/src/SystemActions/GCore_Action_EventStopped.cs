using System.Data.SqlTypes;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Wraps the event stopped message; it carries both the ID of the stopped event instance and
    /// its event type, both settable after construction.
    /// </summary>
    public class GCore_Action_EventStopped : ElleviaAction
    {
        private long mEventID;
        private ElleviaEventTypeID mTypeID;


        public GCore_Action_EventStopped(long initEventID, ElleviaEventTypeID initTypeID)
            : base()
        {
            // The message code is set before the fields so every instance identifies itself even
            // if the arguments are defaults.
            ActionCode = GCoreActionCode.ac_EventStopped;

            mEventID = initEventID;
            mTypeID = initTypeID;
        }


        /// <summary>
        /// I: ls_EventID/ls_TypeID
        /// </summary>
        public long aEventID
        {
            get { return mEventID; }
            set { mEventID = value; }
        }


        /// <summary>
        /// I: ls_EventID/ls_TypeID
        /// </summary>
        public ElleviaEventTypeID aTypeID
        {
            get { return mTypeID; }
            set { mTypeID = value; }
        }
    }
}
