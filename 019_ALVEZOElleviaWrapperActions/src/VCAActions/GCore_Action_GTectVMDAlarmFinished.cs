using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// Ends the VMD alarm for a channel, tagged ac_GTectVMDAlarmFinished.
    /// </summary>
    public class GCore_Action_GTectVMDAlarmFinished : ElleviaAction
    {
        #region Fields

        private ElleviaMediaChannelID fChannel;

        #endregion
        
        public GCore_Action_GTectVMDAlarmFinished(ElleviaMediaChannelID initChannel)
        {   
            // Disposes the base object if construction fails.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectVMDAlarmFinished;
                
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
