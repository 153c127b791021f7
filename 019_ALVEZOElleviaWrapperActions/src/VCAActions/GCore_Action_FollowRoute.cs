using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// A route-following action for one channel, tagged ac_FollowRoute. Its four values are stored
    /// without checks.
    /// </summary>
    public class GCore_Action_FollowRoute : ElleviaAction
    {
        #region Fields

        private ElleviaMediaChannelID fChannel;
        private ElleviaVCAType fType;
        private string fTriggerName;
        private string fObjectInfo;

        #endregion
        
        public GCore_Action_FollowRoute(ElleviaMediaChannelID initChannel, ElleviaVCAType initType, string initTriggerName, string initObjectInfo)
        {   
            // A failure here disposes the base object and then rethrows.
            try
            {
                this.ActionCode = GCoreActionCode.ac_FollowRoute;
                
                this.fChannel = initChannel;
                this.fType = initType;
                this.fTriggerName = initTriggerName;
                this.fObjectInfo = initObjectInfo;
            }
            catch
            {
                // Releases what the base holds only when construction fails.
                base.Dispose(true);
                throw;
            }
        }
        
        public ElleviaMediaChannelID aChannel
        {
            get
            {
                return this.fChannel;
            }
            set
            {
                this.fChannel = value;
            }
        }
        
        public ElleviaVCAType aType
        {
            get
            {
                return this.fType;
            }
            set
            {
                this.fType = value;
            }
        }
        
        public string aTriggerName
        {
            get
            {
                return this.fTriggerName;
            }
            set
            {
                this.fTriggerName = value;
            }
        }
        
        public string aObjectInfo
        {
            get
            {
                return this.fObjectInfo;
            }
            set
            {
                this.fObjectInfo = value;
            }
        }
    }
}
