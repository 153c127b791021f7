using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Start request for an event type, with an optional foreign key.
    /// </summary>
    public class GCore_Action_StartEventEx : ElleviaAction
    {
        private ElleviaEventTypeID mTypeID;
        private Nullable<long> mForeignKey;


        public GCore_Action_StartEventEx(ElleviaEventTypeID initTypeID, Nullable<long> initForeignKey)
            : base()
        {
            // This uses the same message code as the plain start event, so both are the same
            // message on the wire.
            ActionCode = GCoreActionCode.ac_StartEvent;

            mTypeID = initTypeID;
            // A null foreign key means none is attached.
            mForeignKey = initForeignKey;
        }


        public ElleviaEventTypeID aTypeID
        {
            get { return mTypeID; }
            set { mTypeID = value; }
        }

        public Nullable<long> aForeignKey
        {
            get { return mForeignKey; }
            set { mForeignKey = value; }
        }
    }
}
