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
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Status", aStatus);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_GPSStatus; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_GPSStatus FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GPSStatus))
            {
                GCore_Action_GPSStatus action = new GCore_Action_GPSStatus(
                    Module1.GetString(nativeAction, "Status"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
