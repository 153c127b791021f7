/*
 * Carries an event type ID and an optional foreign key as a managed action, converted to and from
 * a native CElleviaAction through Module1 under the names TypeID and ForeignKey. The class uses
 * the action code ac_StartEvent both in its constructor and in its IsAction check, so any native
 * action of that code decodes into this class.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    public class GCore_Action_StartEventEx : ElleviaAction
    {
        private ElleviaEventTypeID mTypeID;
        /// <summary>
        /// Nullable so that no foreign key stays distinct from a key of 0.
        /// </summary>
        private Nullable<long> mForeignKey;


        public GCore_Action_StartEventEx(ElleviaEventTypeID initTypeID, Nullable<long> initForeignKey)
            : base()
        {
            ActionCode = GCoreActionCode.ac_StartEvent;

            mTypeID = initTypeID;
            mForeignKey = initForeignKey;
        }


        public ElleviaEventTypeID aTypeID
        {
            get { return mTypeID; }
            set { mTypeID = value; }
        }

        public Nullable<long> aForeignKey
        {
            get { return mForeignKey; }
            set { mForeignKey = value; }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            // If CreateNativeAction returns null, neither parameter is set and null is returned.
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "TypeID", aTypeID);
                // The nullable is passed as is, so null reaches the native action rather than 0.
                Module1.SetParameter(nativeAction, "ForeignKey", aForeignKey);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_StartEventEx; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_StartEventEx FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_StartEvent))
            {
                // ForeignKey is read without GetValueOrDefault, so a missing key stays null and a
                // key of 9 stays 9; TypeID is kept as GetEventType returns it.
                GCore_Action_StartEventEx action = new GCore_Action_StartEventEx(
                    Module1.GetEventType(nativeAction, "TypeID"),
                    Module1.GetInt64(nativeAction, "ForeignKey"));
                // Properties is copied from the native action after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
