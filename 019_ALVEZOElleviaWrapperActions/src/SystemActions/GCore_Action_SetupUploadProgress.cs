using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Reports setup upload progress with two user names, a host, an integer progress value and a
    /// date.
    /// </summary>
    public class GCore_Action_SetupUploadProgress : ElleviaAction
    {
        private string mUser1;
        private string mUser2;
        private string mHost;
        private int mProgress;
        private DateTimeOffset mDate;


        public GCore_Action_SetupUploadProgress(string initUser1, string initUser2, string initHost, int initProgress, DateTimeOffset initDate)
            : base()
        {
            ActionCode = GCoreActionCode.ac_SetupUploadProgress;

            mUser1 = initUser1;
            mUser2 = initUser2;
            mHost = initHost;
            // Progress is stored unchecked; no range such as 0 to 100 is enforced here.
            mProgress = initProgress;
            mDate = initDate;
        }


        public string aUser1
        {
            get { return mUser1; }
            set { mUser1 = value; }
        }

        public string aUser2
        {
            get { return mUser2; }
            set { mUser2 = value; }
        }

        public string aHost
        {
            get { return mHost; }
            set { mHost = value; }
        }

        public int aProgress
        {
            get { return mProgress; }
            set { mProgress = value; }
        }

        public DateTimeOffset aDate
        {
            get { return mDate; }
            set { mDate = value; }
        }
    }
}
