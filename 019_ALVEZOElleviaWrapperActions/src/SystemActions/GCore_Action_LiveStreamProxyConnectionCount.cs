using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Wraps a report of the live stream proxy connection count for one NVR, with a warning level.
    /// </summary>
    public class GCore_Action_LiveStreamProxyConnectionCount : ElleviaAction
    {
        private DateTimeOffset mTime;
        private Guid mNvrGuid;
        private int mLiveStreamCount;
        private int mWarningLevel;


        public GCore_Action_LiveStreamProxyConnectionCount(DateTimeOffset initTime, Guid initNVRGUID, int initLiveStreamCount, int initWarningLevel)
            : base()
        {
            ActionCode = GCoreActionCode.ac_LiveStreamProxyConnectionCount;

            mTime = initTime;
            // The NVR GUID is stored as given; an empty GUID is not rejected.
            mNvrGuid = initNVRGUID;
            // Count and warning level are stored unchecked and are not compared here.
            mLiveStreamCount = initLiveStreamCount;
            mWarningLevel = initWarningLevel;
        }



        public DateTimeOffset aTime
        {
            get { return mTime; }
            set { mTime = value; }
        }

        public Guid aNVRGUID
        {
            get { return mNvrGuid; }
            set { mNvrGuid = value; }
        }

        public int aLiveStreamCount
        {
            get { return mLiveStreamCount; }
            set { mLiveStreamCount = value; }
        }

        public int aWarningLevel
        {
            get { return mWarningLevel; }
            set { mWarningLevel = value; }
        }
    }
}
