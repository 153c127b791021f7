using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Command to set the clock to the given date, which keeps its offset.
    /// </summary>
    public class GCore_Action_SetClock : ElleviaAction
    {
        private DateTimeOffset mDate;


        public GCore_Action_SetClock(DateTimeOffset initDate) : base()
        {
            ActionCode = GCoreActionCode.ac_SetClock;

            // The date is stored unchecked and its offset is kept.
            mDate = initDate;
        }


        public DateTimeOffset aDate
        {
            get { return mDate; }
            set { mDate = value; }
        }
    }
}
