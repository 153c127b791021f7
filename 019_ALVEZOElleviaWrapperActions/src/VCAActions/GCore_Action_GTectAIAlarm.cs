using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// AI alarm keyed by a rule resource id rather than a channel, tagged ac_GTectAIAlarm.
    /// </summary>
    public class GCore_Action_GTectAIAlarm : ElleviaAction
    {
        #region Fields

        private ElleviaResourceID fRule;
        private int fObjectCount;
        private string fObjectClass;
        private double fConfidence;
        private string fDetectionMode;
        private string fObjectData;

        #endregion
        
        /// <summary>
        /// The object count, class, confidence, detection mode and object data are stored without
        /// checking ranges or consistency with one another.
        /// </summary>
        public GCore_Action_GTectAIAlarm(ElleviaResourceID initRule, int initObjectCount, string initObjectClass, double initConfidence, string initDetectionMode, string initObjectData)
        {   
            // Any failure disposes the base object before the rethrow.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectAIAlarm;
                
                this.fRule = initRule;
                this.fObjectCount = initObjectCount;
                this.fObjectClass = initObjectClass;
                this.fConfidence = initConfidence;
                this.fDetectionMode = initDetectionMode;
                this.fObjectData = initObjectData;
            }
            catch
            {
                // Dispose(true) runs only on this failure path.
                base.Dispose(true);
                // Keeps the original exception for the caller.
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
        
        public int aObjectCount
        {
            get
            {
                return this.fObjectCount;
            }
            set
            {
                this.fObjectCount = value;
            }
        }
        
        public string aObjectClass
        {
            get
            {
                return this.fObjectClass;
            }
            set
            {
                this.fObjectClass = value;
            }
        }
        
        public double aConfidence
        {
            get
            {
                return this.fConfidence;
            }
            set
            {
                this.fConfidence = value;
            }
        }
        
        public string aDetectionMode
        {
            get
            {
                return this.fDetectionMode;
            }
            set
            {
                this.fDetectionMode = value;
            }
        }
        
        public string aObjectData
        {
            get
            {
                return this.fObjectData;
            }
            set
            {
                this.fObjectData = value;
            }
        }
    }
}
