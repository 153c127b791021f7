using System.Linq;
using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.BackupActions
{
    /// <summary>
    /// An action with no parameters that asks for all auto backups to be aborted.
    /// </summary>
    public class GCore_Action_AbortAllAutoBackups : ElleviaAction
    {
        /// <summary>
        /// Create an action of the form "Abort all auto backups".
        /// </summary>
        public GCore_Action_AbortAllAutoBackups()
        {
            try
            {
                ActionCode = GCoreActionCode.ac_AbortAllAutoBackups;
            }
            catch
            {
                // Any exception during construction releases what the base class holds before the
                // exception is passed on.
                Dispose(true);
                throw;
            }
        }


        /// <summary>
        /// Create an action of this type from a native ElleviaLib action. 
        /// </summary>
        /// <param name="nativeAction">The native action object.</param>
        /// <returns>
        /// An object of this type upon success, null otherwise.</returns>
        public static unsafe GCore_Action_AbortAllAutoBackups FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // The native decode call decides whether the native action really is of this kind; any
            // other kind returns null and no object is created.
            if (Module1.ElleviaAct_DecodeAbortAllAutoBackups(nativeAction))
            {
                var action = new GCore_Action_AbortAllAutoBackups();
                // The properties are read from the native action after construction, so the new
                // object carries its metadata as well as its action code.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }

        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            return nativeAction;
        }
    }

}
