using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// Contrast-OK notice for one channel, tagged ac_GTectContrastOK.
    /// </summary>
    public class GCore_Action_GTectContrastOK : ElleviaAction
    {
        #region Fields

        private ElleviaMediaChannelID fChannel;

        #endregion
        
        public GCore_Action_GTectContrastOK(ElleviaMediaChannelID initChannel)
        {   
            // Disposes the base object if construction throws.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectContrastOK;
                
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
