using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// Object-count data for one rule, tagged ac_GTectAIObjectCount. The counting data is kept as
    /// raw text.
    /// </summary>
    public class GCore_Action_GTectAIObjectCount : ElleviaAction
    {
        #region Fields

        private ElleviaResourceID fRule;
        private string fCountingData;

        #endregion
        
        public GCore_Action_GTectAIObjectCount(ElleviaResourceID initRule, string initCountingData)
        {   
            // Disposes the base object if construction fails.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectAIObjectCount;
                
                this.fRule = initRule;
                this.fCountingData = initCountingData;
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
    }
}
