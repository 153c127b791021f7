/*
 * Carries one ElleviaEventTypeID as a managed action with code ac_StopEvent and converts it to and
 * from a native CElleviaAction through Module1 under the name TypeID. Its layout matches
 * GCore_Action_KillEvent, so only the action code decides which of the two a native action decodes
 * into.
 */
using System.Data.SqlTypes;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    public class GCore_Action_StopEvent : ElleviaAction
    {
        private ElleviaEventTypeID mTypeID;


        public GCore_Action_StopEvent(ElleviaEventTypeID initTypeID)
            : base()
        {
            ActionCode = GCoreActionCode.ac_StopEvent;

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
            // A null native action is returned without the TypeID parameter.
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "TypeID", aTypeID);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_StopEvent; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_StopEvent FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_StopEvent))
            {
                // TypeID is not passed through GetValueOrDefault; whatever GetEventType returns,
                // also for a missing parameter, is stored.
                GCore_Action_StopEvent action = new GCore_Action_StopEvent(
                    Module1.GetEventType(nativeAction, "TypeID"));
                // Properties is copied from the same native action after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
