using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// Ends the AI alarm for a rule, tagged ac_GTectAIAlarmFinished. It holds only the rule id.
    /// </summary>
    public class GCore_Action_GTectAIAlarmFinished : ElleviaAction
    {
        #region Fields

        private ElleviaResourceID fRule;

        #endregion
        
        public GCore_Action_GTectAIAlarmFinished(ElleviaResourceID initRule)
        {   
            // A failure disposes the base object and rethrows.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectAIAlarmFinished;
                
                this.fRule = initRule;
            }
            catch
            {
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
    }
}
