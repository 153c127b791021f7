/*
 * Reports setup upload progress as a managed action with code ac_SetupUploadProgress, carrying two
 * user strings, a host, an integer progress value and a date, and converts it to and from a native
 * CElleviaAction through Module1. The parameter names User1, User2, Host, Progress and Date must
 * match between ToNativeAction and FromNativeAction. Only Progress and Date are non-nullable and
 * fall back to defaults when missing on decode.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    public class GCore_Action_SetupUploadProgress : ElleviaAction
    {
        private string mUser1;
        private string mUser2;
        private string mHost;
        /// <summary>
        /// No range is enforced on the progress value here; any int, negative or large, is stored
        /// and sent.
        /// </summary>
        private int mProgress;
        private DateTimeOffset mDate;


        /// <summary>
        /// User1 and User2 are adjacent strings with no other distinction in this class, so their
        /// order at call sites decides which is which.
        /// </summary>
        public GCore_Action_SetupUploadProgress(string initUser1, string initUser2, string initHost, int initProgress, DateTimeOffset initDate)
            : base()
        {
            ActionCode = GCoreActionCode.ac_SetupUploadProgress;

            mUser1 = initUser1;
            mUser2 = initUser2;
            mHost = initHost;
            mProgress = initProgress;
            mDate = initDate;
        }


        public string aUser1
        {
            get { return mUser1; }
            set { mUser1 = value; }
        }

        public string aUser2
        {
            get { return mUser2; }
            set { mUser2 = value; }
        }

        public string aHost
        {
            get { return mHost; }
            set { mHost = value; }
        }

        public int aProgress
        {
            get { return mProgress; }
            set { mProgress = value; }
        }

        public DateTimeOffset aDate
        {
            get { return mDate; }
            set { mDate = value; }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            // A null native action skips the parameters and is returned as null.
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "User1", aUser1);
                Module1.SetParameter(nativeAction, "User2", aUser2);
                Module1.SetParameter(nativeAction, "Host", aHost);
                Module1.SetParameter(nativeAction, "Progress", aProgress);
                Module1.SetParameter(nativeAction, "Date", aDate);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_SetupUploadProgress; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_SetupUploadProgress FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SetupUploadProgress))
            {
                // Progress becomes 0 when missing and Date the default value; the three strings
                // are kept as GetString returns them.
                GCore_Action_SetupUploadProgress action = new GCore_Action_SetupUploadProgress(
                    Module1.GetString(nativeAction, "User1"),
                    Module1.GetString(nativeAction, "User2"),
                    Module1.GetString(nativeAction, "Host"),
                    Module1.GetInt32(nativeAction, "Progress").GetValueOrDefault(),
                    Module1.GetDateTime(nativeAction, "Date").GetValueOrDefault());
                // Properties is not part of the constructor and is set from the native action
                // here.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
