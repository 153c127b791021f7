/*
 * Maps a safebag-open action, with code ac_SafebagOpen, to and from a native CElleviaAction using
 * five named parameters. ToNativeAction writes the working place, start time, safebag number, info
 * and step; FromNativeAction checks the code and reads the same names back, defaulting the int,
 * the time and the step when no value is read.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.CashManagementActions
{
    public class GCore_Action_SafebagOpen : ElleviaAction
    {
        private int _WorkingPlace;
        private DateTimeOffset _StartTime;
        private string _SafebagNo;
        private string _SafebagInfo;
        private ElleviaSafebagStep _StepID;

        /// <summary>
        /// The parameter order must match the arguments FromNativeAction passes, since both strings
        /// are positional and can be swapped unnoticed.
        /// </summary>
        public GCore_Action_SafebagOpen(int initWorkingPlace, DateTimeOffset initStartTime, string initSafebagNo, string initSafebagInfo, ElleviaSafebagStep initStepID)
        {
            try
            {
                // FromNativeAction relies on this code to recognise the action.
                ActionCode = GCoreActionCode.ac_SafebagOpen;
                _WorkingPlace = initWorkingPlace;
                _StartTime = initStartTime;
                _SafebagNo = initSafebagNo;
                _SafebagInfo = initSafebagInfo;
                _StepID = initStepID;
            }
            catch
            {
                // Releases the incomplete object before the exception leaves the constructor.
                Dispose(true);
                throw;
            }
        }

        public int aWorkingPlace
        {
            get { return _WorkingPlace; }
            set { _WorkingPlace = value; }
        }
        public DateTimeOffset aStartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }
        public string aSafebagNo
        {
            get { return _SafebagNo; }
            set { _SafebagNo = value; }
        }
        public string aSafebagInfo
        {
            get { return _SafebagInfo; }
            set { _SafebagInfo = value; }
        }
        public ElleviaSafebagStep aStepID
        {
            get { return _StepID; }
            set { _StepID = value; }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // When creation returns null, the method returns null without setting parameters.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "WorkingPlace", aWorkingPlace);
                Module1.SetParameter(nativeAction, "StartTime", aStartTime);
                Module1.SetParameter(nativeAction, "SafebagNo", aSafebagNo);
                Module1.SetParameter(nativeAction, "SafebagInfo", aSafebagInfo);
                // The step is sent as its underlying int; an undefined int read back is cast
                // without checking.
                Module1.SetParameter(nativeAction, "StepID", (int)aStepID);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_SafebagOpen; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_SafebagOpen FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Any other action code yields null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SafebagOpen))
            {
                // An unread WorkingPlace becomes 0 and an unread StepID becomes enum value 0
                // through GetValueOrDefault.
                GCore_Action_SafebagOpen action = new GCore_Action_SafebagOpen(
                    Module1.GetInt32(nativeAction, "WorkingPlace").GetValueOrDefault(),
                    Module1.GetDateTime(nativeAction, "StartTime").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "SafebagNo"),
                    Module1.GetString(nativeAction, "SafebagInfo"),
                    (ElleviaSafebagStep)Module1.GetInt32(nativeAction, "StepID").GetValueOrDefault());
                // Generic properties are copied after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
