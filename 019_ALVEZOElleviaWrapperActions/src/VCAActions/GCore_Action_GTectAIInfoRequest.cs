using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// Requests info for a channel and code, tagged ac_GTectAIInfoRequest. It carries no payload.
    /// </summary>
    public class GCore_Action_GTectAIInfoRequest : ElleviaAction
    {
        #region Fields

        private ElleviaMediaChannelID fChannel;
        private int fInfoCode;

        #endregion
        
        public GCore_Action_GTectAIInfoRequest(ElleviaMediaChannelID initChannel, int initInfoCode)
        {   
            // Any failure disposes the base object and rethrows.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectAIInfoRequest;
                
                this.fChannel = initChannel;
                this.fInfoCode = initInfoCode;
            }
            catch
            {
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
    }
}
