/*
 * Carries one ElleviaEventTypeID as a managed action with code ac_KillEvent and converts it to and
 * from a native CElleviaAction through Module1 under the name TypeID. The value is written without
 * a cast and read back with GetEventType, so both sides handle it as ElleviaEventTypeID rather
 * than as an int.
 */
using System.Data.SqlTypes;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    public class GCore_Action_KillEvent : ElleviaAction
    {
        private ElleviaEventTypeID mTypeID;


        public GCore_Action_KillEvent(ElleviaEventTypeID initTypeID) : base()
        {
            ActionCode = GCoreActionCode.ac_KillEvent;

            mTypeID = initTypeID;
        }


        public ElleviaEventTypeID aTypeID
        {
            get { return mTypeID; }
            set { mTypeID = value; }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            // A null native action is returned without any parameter written.
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "TypeID", aTypeID);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_KillEvent; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_KillEvent FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_KillEvent))
            {
                // Unlike the numeric readers, GetEventType is used without GetValueOrDefault, so
                // whatever it returns for a missing TypeID is stored unchanged.
                GCore_Action_KillEvent action = new GCore_Action_KillEvent(
                    Module1.GetEventType(nativeAction, "TypeID"));
                // Properties is copied from the native action after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
