/*
 * Carries the intermediate data of a safebag between a managed object and a native CElleviaAction,
 * under the code ac_SafebagData. It holds twelve values: the same ones as the close action except
 * that there is no stop time. ToNativeAction writes them as named parameters, and FromNativeAction
 * reads the same names back after checking the code. Plain ints, times and the step fall back to
 * defaults when no value is read, while the nullable amounts and flag stay null.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.CashManagementActions
{
    /// <summary>
    /// A single start time only; unlike the close action, no stop time is stored or sent.
    /// </summary>
    public class GCore_Action_SafebagData : ElleviaAction
    {
        private int _WorkingPlace;
        private DateTimeOffset _StartTime;
        private string _SafebagNo;
        private string _SafebagInfo;
        private ElleviaSafebagStep _StepID;
        /// <summary>
        /// Nullable so that "no value" stays null across the native boundary; _Debit, _Total and
        /// _Difference are stored as given, with no arithmetic between them.
        /// </summary>
        private double? _Debit;
        private double? _Total;
        private double? _Difference;
        /// <summary>
        /// Set separately from _Difference; nothing here derives one from the other.
        /// </summary>
        private bool? _HasDifference;
        private string _Notes;
        private string _Coins;
        private string _Cheques;

        /// <summary>
        /// FromNativeAction passes its values in this exact positional order; the three double?
        /// parameters can be swapped without a compile error, so keep the order in step with the
        /// getter calls.
        /// </summary>
        public GCore_Action_SafebagData(int initWorkingPlace, DateTimeOffset initStartTime, string initSafebagNo, string initSafebagInfo, ElleviaSafebagStep initStepID, double? initDebit, double? initTotal, double? initDifference, bool? initHasDifference, string initNotes, string initCoins, string initCheques)
        {
            try
            {
                // Must match the code that FromNativeAction checks, or decoding never recognises
                // actions built from this class.
                ActionCode = GCoreActionCode.ac_SafebagData;
                _WorkingPlace = initWorkingPlace;
                _StartTime = initStartTime;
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
                // Disposes the partly built instance, then rethrows the same exception unchanged.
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
            // A null native action is returned as is, with no parameters set.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "WorkingPlace", aWorkingPlace);
                Module1.SetParameter(nativeAction, "StartTime", aStartTime);
                Module1.SetParameter(nativeAction, "SafebagNo", aSafebagNo);
                Module1.SetParameter(nativeAction, "SafebagInfo", aSafebagInfo);
                // Cast to int on writing and cast back on reading, so the numeric enum values must
                // not change between the two sides.
                Module1.SetParameter(nativeAction, "StepID", (int)aStepID);
                // The nullable amounts are handed over without unwrapping, so null is passed as
                // null.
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
        /// Decodes the native action into a new GCore_Action_SafebagData; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_SafebagData FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Returns null for any native action that does not carry ac_SafebagData.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SafebagData))
            {
                // GetValueOrDefault maps an unread WorkingPlace to 0 and an unread StepID to enum
                // value 0; the Get calls for Debit, Total, Difference and HasDifference are not
                // defaulted, so their null is kept.
                GCore_Action_SafebagData action = new GCore_Action_SafebagData(
                    Module1.GetInt32(nativeAction, "WorkingPlace").GetValueOrDefault(),
                    Module1.GetDateTime(nativeAction, "StartTime").GetValueOrDefault(),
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
                // Copies the generic properties from the same native action once the typed values
                // are in place.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
