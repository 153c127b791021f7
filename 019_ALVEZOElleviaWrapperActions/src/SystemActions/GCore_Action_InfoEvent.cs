/*
 * Holds an info event (event ID, status, an optional foreign key and a note) as a managed action
 * with code ac_InfoEvent, and converts it to and from a native CElleviaAction through Module1.
 * EventID and Status are plain longs that fall back to 0 when missing on decode, whereas
 * ForeignKey is nullable end to end so its absence is kept. The parameter names in ToNativeAction
 * and FromNativeAction must stay identical.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    public class GCore_Action_InfoEvent : ElleviaAction
    {
        private long mEventID;
        private long mStatus;
        /// <summary>
        /// Nullable so that no foreign key stays distinct from a key of 0.
        /// </summary>
        private Nullable<long> mForeignKey;
        private string mNote;


        public GCore_Action_InfoEvent(long initEventID, long initStatus, Nullable<long> initForeignKey, string initNote) : base()
        {
            ActionCode = GCoreActionCode.ac_InfoEvent;

            mEventID = initEventID;
            mStatus = initStatus;
            mForeignKey = initForeignKey;
            mNote = initNote;
        }


        /// <summary>
        /// I: ls_EventID
        /// </summary>
        public long aEventID
        {
            get { return mEventID; }
            set { mEventID = value; }
        }


        /// <summary>
        /// I: ls_Status
        /// </summary>
        public long aStatus
        {
            get { return mStatus; }
            set { mStatus = value; }
        }

        /// <summary>
        /// I: ls_ForeignKey
        /// </summary>
        public Nullable<long> aForeignKey
        {
            get { return mForeignKey; }
            set { mForeignKey = value; }
        }

        /// <summary>
        /// SZ: ls_Note
        /// </summary>
        public string aNote
        {
            get { return mNote; }
            set { mNote = value; }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            // A null native action skips all four parameters and is returned as null.
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "EventID", aEventID);
                Module1.SetParameter(nativeAction, "Status", aStatus);
                // Passed as a nullable long, so null is handed to SetParameter rather than
                // replaced by 0.
                Module1.SetParameter(nativeAction, "ForeignKey", aForeignKey);
                Module1.SetParameter(nativeAction, "Note", aNote);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_InfoEvent; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_InfoEvent FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_InfoEvent))
            {
                // EventID and Status go through GetValueOrDefault, so missing values become 0;
                // ForeignKey does not, so a missing key stays null and a key of 42 stays 42; Note
                // is kept as GetString returns it.
                GCore_Action_InfoEvent action = new GCore_Action_InfoEvent(
                    Module1.GetInt64(nativeAction, "EventID").GetValueOrDefault(),
                    Module1.GetInt64(nativeAction, "Status").GetValueOrDefault(),
                    Module1.GetInt64(nativeAction, "ForeignKey"),
                    Module1.GetString(nativeAction, "Note"));
                // Properties is not a constructor argument and is copied from the native action
                // afterwards.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
