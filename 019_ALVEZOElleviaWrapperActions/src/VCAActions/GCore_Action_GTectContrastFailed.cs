using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// Contrast-failed notice for one channel, tagged ac_GTectContrastFailed.
    /// </summary>
    public class GCore_Action_GTectContrastFailed : ElleviaAction
    {
        #region Fields

        private ElleviaMediaChannelID fChannel;

        #endregion
        
        public GCore_Action_GTectContrastFailed(ElleviaMediaChannelID initChannel)
        {   
            // Disposes the base object if construction throws.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectContrastFailed;
                
                this.fChannel = initChannel;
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
    }
}
