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
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Schedule", aSchedule);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_AbortAutoBackup; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_AbortAutoBackup FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_AbortAutoBackup))
            {
                GCore_Action_AbortAutoBackup action = new GCore_Action_AbortAutoBackup(
                    Module1.GetResource(nativeAction, "Schedule"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
