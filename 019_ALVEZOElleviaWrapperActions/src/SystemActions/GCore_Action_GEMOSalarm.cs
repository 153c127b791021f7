namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Wraps an alarm message carrying a key, an integer and a string, stored exactly as passed.
    /// </summary>
    public class GCore_Action_GEMOSalarm : ElleviaAction
    {
        private long mGEMOSkey;
        private int mGEMOSint;
        private string mGEMOSstr;


        public GCore_Action_GEMOSalarm(long initGEMOSkey, int initGEMOSint, string initGEMOSstr) : base()
        {
            // Every instance of this class carries the same message code.
            ActionCode = GCoreActionCode.ac_GEMOSalarm;

            mGEMOSkey = initGEMOSkey;
            mGEMOSint = initGEMOSint;
            mGEMOSstr = initGEMOSstr;
        }


        public long aGEMOSkey
        {
            get { return mGEMOSkey; }
            set { mGEMOSkey = value; }
        }

        public int aGEMOSint
        {
            get { return mGEMOSint; }
            set { mGEMOSint = value; }
        }

        public string aGEMOSstr
        {
            get { return mGEMOSstr; }
            set { mGEMOSstr = value; }
        }
    }
}
