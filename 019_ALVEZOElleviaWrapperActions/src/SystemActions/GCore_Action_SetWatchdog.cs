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
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Timeout", aTimeout);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_SetWatchdog; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_SetWatchdog FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SetWatchdog))
            {
                GCore_Action_SetWatchdog action = new GCore_Action_SetWatchdog(
                    Module1.GetInt32(nativeAction, "Timeout").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
