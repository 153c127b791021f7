using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// Ends the dual-sensor alarm on a channel, tagged ac_GTectDualSensorAlarmFinished.
    /// </summary>
    public class GCore_Action_GTectDualSensorAlarmFinished : ElleviaAction
    {
        #region Fields

        private ElleviaMediaChannelID fChannel;

        #endregion
        
        public GCore_Action_GTectDualSensorAlarmFinished(ElleviaMediaChannelID initChannel)
        {   
            // Disposes the base object on failure.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectDualSensorAlarmFinished;
                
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
