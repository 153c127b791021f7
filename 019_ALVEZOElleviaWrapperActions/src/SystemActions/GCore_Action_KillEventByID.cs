/*
 * Carries a single event ID (long) as a managed action with code ac_KillEventByID, converted to
 * and from a native CElleviaAction through Module1 under the name EventID. It differs from
 * GCore_Action_KillEvent in holding a long ID instead of an ElleviaEventTypeID.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    public class GCore_Action_KillEventByID : ElleviaAction
    {
        private long mEventID;


        public GCore_Action_KillEventByID(long initEventID) : base()
        {
            ActionCode = GCoreActionCode.ac_KillEventByID;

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
            // If CreateNativeAction returns null, EventID is not set and null is returned.
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "EventID", aEventID);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_KillEventByID; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_KillEventByID FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_KillEventByID))
            {
                // A missing EventID becomes 0, so a decoded 0 can mean either ID 0 or no
                // parameter.
                GCore_Action_KillEventByID action = new GCore_Action_KillEventByID(
                    Module1.GetInt64(nativeAction, "EventID").GetValueOrDefault());
                // Properties is copied from the same native action once the object exists.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
