/*
 * Carries a counter (long) and a date (DateTimeOffset) as a managed action with code ac_LiveCheck,
 * converted to and from a native CElleviaAction through Module1 under the names Counter and Date.
 * ToNativeAction writes the current property values, so a caller can change aCounter between sends
 * on the same object.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    public class GCore_Action_LiveCheck : ElleviaAction
    {
        private long mCounter;
        private DateTimeOffset mDate;


        public GCore_Action_LiveCheck(long initCounter, DateTimeOffset initDate) : base()
        {
            ActionCode = GCoreActionCode.ac_LiveCheck;

            mCounter = initCounter;
            mDate = initDate;
        }


        public long aCounter
        {
            get { return mCounter; }
            set { mCounter = value; }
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
            // A null native action skips both parameters and is returned as null.
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Counter", aCounter);
                Module1.SetParameter(nativeAction, "Date", aDate);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_LiveCheck; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_LiveCheck FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LiveCheck))
            {
                // Both values use GetValueOrDefault, so a missing Counter becomes 0 and a missing
                // Date becomes the default value rather than null.
                GCore_Action_LiveCheck action = new GCore_Action_LiveCheck(
                    Module1.GetInt64(nativeAction, "Counter").GetValueOrDefault(),
                    Module1.GetDateTime(nativeAction, "Date").GetValueOrDefault());
                // Properties is not a constructor argument and is set from the native action
                // afterwards.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
