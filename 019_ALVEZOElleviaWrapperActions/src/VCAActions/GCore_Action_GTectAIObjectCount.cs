/*
 * Holds an AI object-count action of a rule resource and a string of counting data. ToNativeAction
 * writes both under fixed keys. FromNativeAction checks the action code, reads the rule with
 * GetResource and the data with GetString, rebuilds the object and attaches the native properties.
 */
using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    public class GCore_Action_GTectAIObjectCount : ElleviaAction
    {
        #region Fields

        /// <summary>
        /// The rule is written directly and read back with GetResource.
        /// </summary>
        private ElleviaResourceID fRule;
        /// <summary>
        /// The counting data is a string stored and sent unchanged, and it is not parsed here.
        /// </summary>
        private string fCountingData;

        #endregion
        
        /// <summary>
        /// Sets ActionCode, then stores both arguments unchecked.
        /// </summary>
        public GCore_Action_GTectAIObjectCount(ElleviaResourceID initRule, string initCountingData)
        {   
            // An exception in the body disposes the base and is rethrown.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectAIObjectCount;
                
                this.fRule = initRule;
                this.fCountingData = initCountingData;
            }
            catch
            {
                // Dispose(true) runs on the base before the original exception propagates.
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
        
        public string aCountingData
        {
            get
            {
                return this.fCountingData;
            }
            set
            {
                this.fCountingData = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // When CreateNativeAction returns null, nothing is written and null is returned.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Rule", aRule);
                Module1.SetParameter(nativeAction, "CountingData", aCountingData);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_GTectAIObjectCount; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_GTectAIObjectCount FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only ac_GTectAIObjectCount is decoded, and other codes return null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GTectAIObjectCount))
            {
                // Both values pass through as the getters return them, with no defaulting.
                GCore_Action_GTectAIObjectCount action = new GCore_Action_GTectAIObjectCount(
                    Module1.GetResource(nativeAction, "Rule"),
                    Module1.GetString(nativeAction, "CountingData"));
                // Properties are copied onto the object after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
