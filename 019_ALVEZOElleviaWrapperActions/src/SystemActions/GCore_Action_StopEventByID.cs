/*
 * Carries a single event ID (long) as a managed action with code ac_StopEventByID, converted to
 * and from a native CElleviaAction through Module1 under the name EventID. It has the same shape
 * as GCore_Action_KillEventByID and differs only in its action code.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    public class GCore_Action_StopEventByID : ElleviaAction
    {
        private long mEventID;


        public GCore_Action_StopEventByID(long initEventID) : base()
        {
            ActionCode = GCoreActionCode.ac_StopEventByID;

            mEventID = initEventID;
        }


        public long aEventID
        {
            get { return mEventID; }
            set { mEventID = value; }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            // If CreateNativeAction returns null, EventID is not written and null is returned.
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "EventID", aEventID);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_StopEventByID; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_StopEventByID FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_StopEventByID))
            {
                // A missing EventID becomes 0, so a decoded 0 can mean either ID 0 or no
                // parameter.
                GCore_Action_StopEventByID action = new GCore_Action_StopEventByID(
                    Module1.GetInt64(nativeAction, "EventID").GetValueOrDefault());
                // Properties is not a constructor argument and is set from the native action
                // afterwards.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
