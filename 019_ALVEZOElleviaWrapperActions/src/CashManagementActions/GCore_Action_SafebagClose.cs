/*
 * Converts a safebag-close action between this managed object and a native
 * ElleviaPLC.CElleviaAction. The constructor stores thirteen values and stamps the code
 * ac_SafebagClose. ToNativeAction writes each value onto a newly created native action as a named
 * parameter. The static FromNativeAction checks the code, reads the same names back into a new
 * object, then copies the generic properties. The name strings are the only link between the two
 * directions, so renaming one side breaks the round trip.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.CashManagementActions
{
    /// <summary>
    /// One safebag closing: the same identifying values as an opening, plus a stop time and the
    /// counted amounts.
    /// </summary>
    public class GCore_Action_SafebagClose : ElleviaAction
    {
        private int _WorkingPlace;
        private DateTimeOffset _StartTime;
        /// <summary>
        /// Nothing here checks that the stop time follows the start time; both are passed through
        /// unchanged.
        /// </summary>
        private DateTimeOffset _StopTime;
        private string _SafebagNo;
        private string _SafebagInfo;
        private ElleviaSafebagStep _StepID;
        /// <summary>
        /// Nullable, so a null amount survives both directions instead of turning into 0; no code
        /// here computes _Difference from _Debit and _Total.
        /// </summary>
        private double? _Debit;
        private double? _Total;
        private double? _Difference;
        /// <summary>
        /// Kept independently of _Difference, so the two agree only if the caller makes them agree.
        /// </summary>
        private bool? _HasDifference;
        private string _Notes;
        private string _Coins;
        private string _Cheques;

        /// <summary>
        /// Arguments are positional and several share a type, so swapping the two times or the
        /// three amounts still compiles; FromNativeAction depends on exactly this order.
        /// </summary>
        public GCore_Action_SafebagClose(int initWorkingPlace, DateTimeOffset initStartTime, DateTimeOffset initStopTime, string initSafebagNo, string initSafebagInfo, ElleviaSafebagStep initStepID, double? initDebit, double? initTotal, double? initDifference, bool? initHasDifference, string initNotes, string initCoins, string initCheques)
        {
            try
            {
                // FromNativeAction tests for this same code with IsAction, so the two must both
                // stay ac_SafebagClose.
                ActionCode = GCoreActionCode.ac_SafebagClose;
                _WorkingPlace = initWorkingPlace;
                _StartTime = initStartTime;
                _StopTime = initStopTime;
                _SafebagNo = initSafebagNo;
                _SafebagInfo = initSafebagInfo;
                _StepID = initStepID;
                _Debit = initDebit;
                _Total = initTotal;
                _Difference = initDifference;
                _HasDifference = initHasDifference;
                _Notes = initNotes;
                _Coins = initCoins;
                _Cheques = initCheques;
            }
            catch
            {
                // If an assignment throws, the half-built object is disposed, and the bare throw
                // then rethrows the original exception with its stack trace.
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
        public double? aDebit
        {
            get { return _Debit; }
            set { _Debit = value; }
        }
        public double? aTotal
        {
            get { return _Total; }
            set { _Total = value; }
        }
        public double? aDifference
        {
            get { return _Difference; }
            set { _Difference = value; }
        }
        public bool? aHasDifference
        {
            get { return _HasDifference; }
            set { _HasDifference = value; }
        }
        public string aNotes
        {
            get { return _Notes; }
            set { _Notes = value; }
        }
        public string aCoins
        {
            get { return _Coins; }
            set { _Coins = value; }
        }
        public string aCheques
        {
            get { return _Cheques; }
            set { _Cheques = value; }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // When creation yields null, no parameter is written and null is returned, so callers
            // must check the pointer.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                // Each name here must equal the name FromNativeAction reads, or that value will
                // not round-trip.
                Module1.SetParameter(nativeAction, "WorkingPlace", aWorkingPlace);
                Module1.SetParameter(nativeAction, "StartTime", aStartTime);
                Module1.SetParameter(nativeAction, "StopTime", aStopTime);
                Module1.SetParameter(nativeAction, "SafebagNo", aSafebagNo);
                Module1.SetParameter(nativeAction, "SafebagInfo", aSafebagInfo);
                // The enum crosses as its underlying int: a member with value 2 is written as 2
                // and cast back from 2 when read.
                Module1.SetParameter(nativeAction, "StepID", (int)aStepID);
                // Passed as double? rather than unwrapped, so a null amount reaches SetParameter
                // as null.
                Module1.SetParameter(nativeAction, "Debit", aDebit);
                Module1.SetParameter(nativeAction, "Total", aTotal);
                Module1.SetParameter(nativeAction, "Difference", aDifference);
                Module1.SetParameter(nativeAction, "HasDifference", aHasDifference);
                Module1.SetParameter(nativeAction, "Notes", aNotes);
                Module1.SetParameter(nativeAction, "Coins", aCoins);
                Module1.SetParameter(nativeAction, "Cheques", aCheques);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_SafebagClose; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_SafebagClose FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // A native action with any other code gives null before any parameter is read.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SafebagClose))
            {
                // Non-nullable arguments go through GetValueOrDefault, so an unread WorkingPlace
                // becomes 0 and an unread StepID becomes enum value 0. The enum cast does not
                // check that the int names a defined member, while the nullable amounts and flag
                // are passed on as read.
                GCore_Action_SafebagClose action = new GCore_Action_SafebagClose(
                    Module1.GetInt32(nativeAction, "WorkingPlace").GetValueOrDefault(),
                    Module1.GetDateTime(nativeAction, "StartTime").GetValueOrDefault(),
                    Module1.GetDateTime(nativeAction, "StopTime").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "SafebagNo"),
                    Module1.GetString(nativeAction, "SafebagInfo"),
                    (ElleviaSafebagStep)Module1.GetInt32(nativeAction, "StepID").GetValueOrDefault(),
                    Module1.GetDouble(nativeAction, "Debit"),
                    Module1.GetDouble(nativeAction, "Total"),
                    Module1.GetDouble(nativeAction, "Difference"),
                    Module1.GetBoolean(nativeAction, "HasDifference"),
                    Module1.GetString(nativeAction, "Notes"),
                    Module1.GetString(nativeAction, "Coins"),
                    Module1.GetString(nativeAction, "Cheques"));
                // Generic properties are filled in only after the typed values, on the finished
                // object.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
