/*
 * Holds the end of an AI alarm, identified only by a rule resource. ToNativeAction writes the rule
 * under one key, and FromNativeAction checks the action code, reads the rule back with GetResource
 * and attaches the native properties to the new object.
 */
using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    public class GCore_Action_GTectAIAlarmFinished : ElleviaAction
    {
        #region Fields

        /// <summary>
        /// The rule is written directly and read with GetResource, not through an integer cast.
        /// </summary>
        private ElleviaResourceID fRule;

        #endregion
        
        /// <summary>
        /// Sets ActionCode, then stores the rule unchecked.
        /// </summary>
        public GCore_Action_GTectAIAlarmFinished(ElleviaResourceID initRule)
        {   
            // An exception in the body disposes the base and is rethrown.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectAIAlarmFinished;
                
                this.fRule = initRule;
            }
            catch
            {
                // The base is disposed before the original exception is rethrown.
                base.Dispose(true);
                throw;
            }
        }
        
        public ElleviaResourceID aRule
        {
            get
            {
                return this.fRule;
            }
            set
            {
                this.fRule = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null native action is returned without writing the rule.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Rule", aRule);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_GTectAIAlarmFinished; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_GTectAIAlarmFinished FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Native actions of any other code return null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GTectAIAlarmFinished))
            {
                GCore_Action_GTectAIAlarmFinished action = new GCore_Action_GTectAIAlarmFinished(
                    Module1.GetResource(nativeAction, "Rule"));
                // Properties are attached to the finished object after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
