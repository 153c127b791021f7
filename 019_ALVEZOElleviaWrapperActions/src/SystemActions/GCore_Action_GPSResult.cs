using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Wraps a GPS reading: a timestamp with offset, longitude, latitude and an integer speed.
    /// </summary>
    public class GCore_Action_GPSResult : ElleviaAction
    {
        private DateTimeOffset mTime;
        private double mLongitude;
        private double mLatitude;
        private int mSpeed;
        

        public GCore_Action_GPSResult(DateTimeOffset initTime, double initLongitude, double initLatitude, int initSpeed) : base()
        {
            ActionCode = GCoreActionCode.ac_GPSResult;

            // The time keeps its offset, so readings from different zones stay comparable.
            mTime = initTime;
            // Coordinates are stored unchecked; out-of-range values pass through unchanged.
            mLongitude = initLongitude;
            mLatitude = initLatitude;
            mSpeed = initSpeed;
        }



        public DateTimeOffset aTime
        {
            get { return mTime; }
            set { mTime = value; }
        }

        public double aLongitude
        {
            get { return mLongitude; }
            set { mLongitude = value; }
        }

        public double aLatitude
        {
            get { return mLatitude; }
            set { mLatitude = value; }
        }

        public int aSpeed
        {
            get { return mSpeed; }
            set { mSpeed = value; }
        }
    }
}
