using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Wraps a live check holding a counter and a date with its offset.
    /// </summary>
    public class GCore_Action_LiveCheck : ElleviaAction
    {
        private long mCounter;
        private DateTimeOffset mDate;


        public GCore_Action_LiveCheck(long initCounter, DateTimeOffset initDate) : base()
        {
            ActionCode = GCoreActionCode.ac_LiveCheck;

            // The counter is stored unchanged; no overflow handling is done here.
            mCounter = initCounter;
            mDate = initDate;
        }


        public long aCounter
        {
            get { return mCounter; }
            set { mCounter = value; }
        }

        public DateTimeOffset aDate
        {
            get { return mDate; }
            set { mDate = value; }
        }
    }
}
