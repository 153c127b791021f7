using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.BackupActions
{
    /// <summary>
    /// Aborts the single auto backup whose schedule is given, unlike the action that aborts all of
    /// them.
    /// </summary>
    public class GCore_Action_AbortAutoBackup : ElleviaAction
    {
        /// <summary>
        /// Create an action of the form "Abort auto backup".
        /// </summary>
        public GCore_Action_AbortAutoBackup(ElleviaResourceID initSchedule)
        {
            try
            {
                ActionCode = GCoreActionCode.ac_AbortAutoBackup;
                _schedule = initSchedule;
            }
            catch
            {
                // Any exception during construction releases what the base class holds before the
                // exception is passed on.
                Dispose(true);
                throw;
            }
        }

        public ElleviaResourceID aSchedule { get { return _schedule; } set { _schedule = value; } }
        private ElleviaResourceID _schedule;
    }
}
