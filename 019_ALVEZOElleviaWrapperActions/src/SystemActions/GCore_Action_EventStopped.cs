/*
 * Carries an event ID and an event type ID as a managed action with code ac_EventStopped, and
 * converts it to and from a native CElleviaAction through Module1. ToNativeAction writes the two
 * values under the names EventID and TypeID, and FromNativeAction reads them back under the same
 * names, so renaming one side breaks the round trip. FromNativeAction builds an object only when
 * IsAction confirms the native action has this code.
 */
using System.Data.SqlTypes;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    public class GCore_Action_EventStopped : ElleviaAction
    {
        private long mEventID;
        private ElleviaEventTypeID mTypeID;


        /// <summary>
        /// The action code is set here and nowhere else in the class; the setters below change only
        /// the two values.
        /// </summary>
        public GCore_Action_EventStopped(long initEventID, ElleviaEventTypeID initTypeID)
            : base()
        {
            ActionCode = GCoreActionCode.ac_EventStopped;

            mEventID = initEventID;
            mTypeID = initTypeID;
        }


        /// <summary>
        /// I: ls_EventID/ls_TypeID
        /// </summary>
        public long aEventID
        {
            get { return mEventID; }
            set { mEventID = value; }
        }


        /// <summary>
        /// I: ls_EventID/ls_TypeID
        /// </summary>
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
            // CreateNativeAction may hand back null; then no parameters are written and null is
            // returned, so callers have to check the result.
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "EventID", aEventID);
                Module1.SetParameter(nativeAction, "TypeID", aTypeID);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_EventStopped; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_EventStopped FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_EventStopped))
            {
                // A missing EventID turns into 0 through GetValueOrDefault, so a decoded ID of 0
                // can mean a real 0 or an absent parameter; TypeID is kept as GetEventType returns
                // it.
                GCore_Action_EventStopped action = new GCore_Action_EventStopped(
                    Module1.GetInt64(nativeAction, "EventID").GetValueOrDefault(),
                    Module1.GetEventType(nativeAction, "TypeID"));
                // Properties is not a constructor argument, so it is filled from the same native
                // action after the object exists.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
