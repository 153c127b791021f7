namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Wraps a kill request for one event instance by its ID.
    /// </summary>
    public class GCore_Action_KillEventByID : ElleviaAction
    {
        private long mEventID;


        public GCore_Action_KillEventByID(long initEventID) : base()
        {
            ActionCode = GCoreActionCode.ac_KillEventByID;

            // The ID is stored as given; no range check is made.
            mEventID = initEventID;
        }


        public long aEventID
        {
            get { return mEventID; }
            set { mEventID = value; }
        }
    }
}
