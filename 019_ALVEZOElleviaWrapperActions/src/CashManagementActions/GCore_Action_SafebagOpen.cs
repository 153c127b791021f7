using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.CashManagementActions
{
    /// <summary>
    /// Reports that a safebag was opened. It holds only the working place, the start time, the bag
    /// number and info, and the step.
    /// </summary>
    public class GCore_Action_SafebagOpen : ElleviaAction
    {
        private int _WorkingPlace;
        private DateTimeOffset _StartTime;
        private string _SafebagNo;
        private string _SafebagInfo;
        private ElleviaSafebagStep _StepID;

        public GCore_Action_SafebagOpen(int initWorkingPlace, DateTimeOffset initStartTime, string initSafebagNo, string initSafebagInfo, ElleviaSafebagStep initStepID)
        {
            // A failure during set-up disposes the object before rethrowing, so a broken action is
            // never handed out.
            try
            {
                // The action code must match this class for receivers to read it right.
                ActionCode = GCoreActionCode.ac_SafebagOpen;
                _WorkingPlace = initWorkingPlace;
                _StartTime = initStartTime;
                _SafebagNo = initSafebagNo;
                _SafebagInfo = initSafebagInfo;
                _StepID = initStepID;
            }
            catch
            {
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
    }
}
