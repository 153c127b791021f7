namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Wraps a GPS status report held as a free-form string.
    /// </summary>
    public class GCore_Action_GPSStatus : ElleviaAction
    {
        private string mStatus;


        public GCore_Action_GPSStatus(string initStatus) : base()
        {
            ActionCode = GCoreActionCode.ac_GPSStatus;

            // The status is stored unchecked; null is kept as given.
            mStatus = initStatus;
        }


        public string aStatus
        {
            get { return mStatus; }
            set { mStatus = value; }
        }
    }
}
