namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Wraps a stop request for one event instance by its ID.
    /// </summary>
    public class GCore_Action_StopEventByID : ElleviaAction
    {
        private long mEventID;


        public GCore_Action_StopEventByID(long initEventID) : base()
        {
            ActionCode = GCoreActionCode.ac_StopEventByID;

            // The ID is stored as given, without a range check.
            mEventID = initEventID;
        }


        public long aEventID
        {
            get { return mEventID; }
            set { mEventID = value; }
        }
    }
}
