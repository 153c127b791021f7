/*
 * Converts the end of a safebag handover between a managed object and a native CElleviaAction
 * under the code ac_SafebagPassingOfRiskStop. It carries eleven values, which are the handover
 * values plus a stop time. ToNativeAction writes each one as a named parameter, and
 * FromNativeAction checks the code and reads the same names back before copying the generic
 * properties. Non-nullable values default when no value is read; the tour number stays null.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.CashManagementActions
{
    public class GCore_Action_SafebagPassingOfRiskStop : ElleviaAction
    {
        private int _WorkingPlace;
        private DateTimeOffset _StartTime;
        /// <summary>
        /// Stop time, stored next to the start time with no check that it comes later.
        /// </summary>
        private DateTimeOffset _StopTime;
        private string _SafebagNo;
        private string _SafebagInfo;
        private ElleviaSafebagStep _StepID;
        /// <summary>
        /// Plain ints that decode to 0 when no value is read.
        /// </summary>
        private int _UserID1;
        private int _UserID2;
        /// <summary>
        /// Nullable, and read without GetValueOrDefault, so null is kept.
        /// </summary>
        private int? _TourNumber;
        /// <summary>
        /// Text, unlike the int _WorkingPlace.
        /// </summary>
        private string _TargetWorkingPlace;
        private string _PassingOfRiskType;

        /// <summary>
        /// Both DateTimeOffset arguments and both int user ids are positional and interchangeable
        /// at compile time; FromNativeAction relies on this order.
        /// </summary>
        public GCore_Action_SafebagPassingOfRiskStop(int initWorkingPlace, DateTimeOffset initStartTime, DateTimeOffset initStopTime, string initSafebagNo, string initSafebagInfo, ElleviaSafebagStep initStepID, int initUserID1, int initUserID2, int? initTourNumber, string initTargetWorkingPlace, string initPassingOfRiskType)
        {
            try
            {
                // FromNativeAction recognises actions of this class by this code.
                ActionCode = GCoreActionCode.ac_SafebagPassingOfRiskStop;
                _WorkingPlace = initWorkingPlace;
                _StartTime = initStartTime;
                _StopTime = initStopTime;
                _SafebagNo = initSafebagNo;
                _SafebagInfo = initSafebagInfo;
                _StepID = initStepID;
                _UserID1 = initUserID1;
                _UserID2 = initUserID2;
                _TourNumber = initTourNumber;
                _TargetWorkingPlace = initTargetWorkingPlace;
                _PassingOfRiskType = initPassingOfRiskType;
            }
            catch
            {
                // Disposes the incomplete object, then rethrows the original exception.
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
        public DateTimeOffset aStopTime
        {
            get { return _StopTime; }
            set { _StopTime = value; }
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
        public int aUserID1
        {
            get { return _UserID1; }
            set { _UserID1 = value; }
        }
        public int aUserID2
        {
            get { return _UserID2; }
            set { _UserID2 = value; }
        }
        public int? aTourNumber
        {
            get { return _TourNumber; }
            set { _TourNumber = value; }
        }
        public string aTargetWorkingPlace
        {
            get { return _TargetWorkingPlace; }
            set { _TargetWorkingPlace = value; }
        }
        public string aPassingOfRiskType
        {
            get { return _PassingOfRiskType; }
            set { _PassingOfRiskType = value; }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null result skips all parameter writes and is returned to the caller.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "WorkingPlace", aWorkingPlace);
                Module1.SetParameter(nativeAction, "StartTime", aStartTime);
                // The name "StopTime" must match the one read in FromNativeAction for the value to
                // round-trip.
                Module1.SetParameter(nativeAction, "StopTime", aStopTime);
                Module1.SetParameter(nativeAction, "SafebagNo", aSafebagNo);
                Module1.SetParameter(nativeAction, "SafebagInfo", aSafebagInfo);
                // The enum travels as its underlying int.
                Module1.SetParameter(nativeAction, "StepID", (int)aStepID);
                Module1.SetParameter(nativeAction, "UserID1", aUserID1);
                Module1.SetParameter(nativeAction, "UserID2", aUserID2);
                // Passed as int?, so a null tour number stays null.
                Module1.SetParameter(nativeAction, "TourNumber", aTourNumber);
                Module1.SetParameter(nativeAction, "TargetWorkingPlace", aTargetWorkingPlace);
                Module1.SetParameter(nativeAction, "PassingOfRiskType", aPassingOfRiskType);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_SafebagPassingOfRiskStop; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_SafebagPassingOfRiskStop FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Any other action code returns null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SafebagPassingOfRiskStop))
            {
                // StartTime and StopTime come from GetDateTime and are defaulted when unread; the
                // user ids and WorkingPlace become 0 and StepID enum value 0 the same way, while
                // TourNumber is passed on as read.
                GCore_Action_SafebagPassingOfRiskStop action = new GCore_Action_SafebagPassingOfRiskStop(
                    Module1.GetInt32(nativeAction, "WorkingPlace").GetValueOrDefault(),
                    Module1.GetDateTime(nativeAction, "StartTime").GetValueOrDefault(),
                    Module1.GetDateTime(nativeAction, "StopTime").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "SafebagNo"),
                    Module1.GetString(nativeAction, "SafebagInfo"),
                    (ElleviaSafebagStep)Module1.GetInt32(nativeAction, "StepID").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "UserID1").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "UserID2").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "TourNumber"),
                    Module1.GetString(nativeAction, "TargetWorkingPlace"),
                    Module1.GetString(nativeAction, "PassingOfRiskType"));
                // Generic properties are assigned after the typed values.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
