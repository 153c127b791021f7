/*
 * Carries an action with no values of its own, so only its action code and properties cross to and
 * from the native form. FromNativeAction uses ElleviaAct_DecodeGTectAnalyticsLiveCheck, not
 * IsAction, to decide whether to build the object. ToNativeAction writes no parameters.
 */
using System.Runtime.CompilerServices;
using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    public partial class GCore_Action_GTectAnalyticsLiveCheck : ElleviaAction
    {
        #region Fields

        #endregion
        
        /// <summary>
        /// The constructor only sets ActionCode, with the same dispose-and-rethrow handling as the
        /// other actions.
        /// </summary>
        public GCore_Action_GTectAnalyticsLiveCheck()
        {   
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectAnalyticsLiveCheck;
                
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        
        public static unsafe GCore_Action_GTectAnalyticsLiveCheck FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // A false result returns null. A true result builds an empty action and copies the
            // native properties onto it.
            if(Module1.ElleviaAct_DecodeGTectAnalyticsLiveCheck(nativeAction))
            {
                GCore_Action_GTectAnalyticsLiveCheck action = new GCore_Action_GTectAnalyticsLiveCheck();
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
            // There are no values to write, so the pointer from CreateNativeAction is returned as
            // is, null included.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            return nativeAction;
        }
    }
}
