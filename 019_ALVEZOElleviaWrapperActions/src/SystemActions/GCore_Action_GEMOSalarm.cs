/*
 * Holds a GEMOSkey (long), a GEMOSint (int) and a GEMOSstr (string) as a managed action with code
 * ac_GEMOSalarm, and converts it to and from a native CElleviaAction through Module1 under the
 * same three parameter names. ToNativeAction reads the current property values, so changes made
 * through the setters after construction are the ones that get written.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    public class GCore_Action_GEMOSalarm : ElleviaAction
    {
        private long mGEMOSkey;
        private int mGEMOSint;
        private string mGEMOSstr;


        public GCore_Action_GEMOSalarm(long initGEMOSkey, int initGEMOSint, string initGEMOSstr) : base()
        {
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
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            // A null result from CreateNativeAction skips the parameters and is returned
            // unchanged, so the caller must test for null.
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "GEMOSkey", aGEMOSkey);
                Module1.SetParameter(nativeAction, "GEMOSint", aGEMOSint);
                Module1.SetParameter(nativeAction, "GEMOSstr", aGEMOSstr);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_GEMOSalarm; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_GEMOSalarm FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GEMOSalarm))
            {
                // Both numbers fall back to 0 when missing, so a decoded GEMOSkey of 0 does not
                // prove the native action held one; the string is passed through as GetString
                // returns it.
                GCore_Action_GEMOSalarm action = new GCore_Action_GEMOSalarm(
                    Module1.GetInt64(nativeAction, "GEMOSkey").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "GEMOSint").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "GEMOSstr"));
                // Properties comes from the same native action and is set after construction
                // because the constructor does not take it.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
