using System.Data.SqlTypes;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Wraps a kill request for events of one type.
    /// </summary>
    public class GCore_Action_KillEvent : ElleviaAction
    {
        private ElleviaEventTypeID mTypeID;


        public GCore_Action_KillEvent(ElleviaEventTypeID initTypeID) : base()
        {
            // The message code is fixed by the class.
            ActionCode = GCoreActionCode.ac_KillEvent;

            mTypeID = initTypeID;
        }


        public ElleviaEventTypeID aTypeID
        {
            get { return mTypeID; }
            set { mTypeID = value; }
        }
    }
}
