namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Command to set a watchdog with an integer timeout.
    /// </summary>
    public class GCore_Action_SetWatchdog : ElleviaAction
    {
        private int mTimeout;


        public GCore_Action_SetWatchdog(int initTimeout) : base()
        {
            ActionCode = GCoreActionCode.ac_SetWatchdog;

            // The timeout is stored unchecked; zero or negative values pass through.
            mTimeout = initTimeout;
        }


        public int aTimeout
        {
            get { return mTimeout; }
            set { mTimeout = value; }
        }
    }
}
