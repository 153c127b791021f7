using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Wraps an info event report for one event instance, with a status, an optional foreign key
    /// and a note.
    /// </summary>
    public class GCore_Action_InfoEvent : ElleviaAction
    {
        private long mEventID;
        private long mStatus;
        private Nullable<long> mForeignKey;
        private string mNote;


        public GCore_Action_InfoEvent(long initEventID, long initStatus, Nullable<long> initForeignKey, string initNote) : base()
        {
            ActionCode = GCoreActionCode.ac_InfoEvent;

            mEventID = initEventID;
            mStatus = initStatus;
            // A null foreign key means none is attached; it is kept distinct from zero.
            mForeignKey = initForeignKey;
            // The note is stored as given, without a length check.
            mNote = initNote;
        }


        /// <summary>
        /// I: ls_EventID
        /// </summary>
        public long aEventID
        {
            get { return mEventID; }
            set { mEventID = value; }
        }


        /// <summary>
        /// I: ls_Status
        /// </summary>
        public long aStatus
        {
            get { return mStatus; }
            set { mStatus = value; }
        }

        /// <summary>
        /// I: ls_ForeignKey
        /// </summary>
        public Nullable<long> aForeignKey
        {
            get { return mForeignKey; }
            set { mForeignKey = value; }
        }

        /// <summary>
        /// SZ: ls_Note
        /// </summary>
        public string aNote
        {
            get { return mNote; }
            set { mNote = value; }
        }
    }
}
