using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// Info message for a channel holding a numeric code and its data text, tagged ac_GTectAIInfo.
    /// </summary>
    public class GCore_Action_GTectAIInfo : ElleviaAction
    {
        #region Fields

        private ElleviaMediaChannelID fChannel;
        private int fInfoCode;
        private string fInfoData;

        #endregion
        
        public GCore_Action_GTectAIInfo(ElleviaMediaChannelID initChannel, int initInfoCode, string initInfoData)
        {   
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectAIInfo;
                
                this.fChannel = initChannel;
                // The code is stored as given; nothing here ties it to a fixed set of values.
                this.fInfoCode = initInfoCode;
                this.fInfoData = initInfoData;
            }
            catch
            {
                // Disposes the base object when construction fails, then rethrows.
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
        
        public int aInfoCode
        {
            get
            {
                return this.fInfoCode;
            }
            set
            {
                this.fInfoCode = value;
            }
        }
        
        public string aInfoData
        {
            get
            {
                return this.fInfoData;
            }
            set
            {
                this.fInfoData = value;
            }
        }
    }
}
