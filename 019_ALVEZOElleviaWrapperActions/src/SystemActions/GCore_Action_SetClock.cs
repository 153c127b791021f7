using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Command to set the clock to the given date, which keeps its offset.
    /// </summary>
    public class GCore_Action_SetClock : ElleviaAction
    {
        private DateTimeOffset mDate;


        public GCore_Action_SetClock(DateTimeOffset initDate) : base()
        {
            ActionCode = GCoreActionCode.ac_SetClock;

            // The date is stored unchecked and its offset is kept.
            mDate = initDate;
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
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Date", aDate);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_SetClock; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_SetClock FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SetClock))
            {
                GCore_Action_SetClock action = new GCore_Action_SetClock(
                    Module1.GetDateTime(nativeAction, "Date").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
