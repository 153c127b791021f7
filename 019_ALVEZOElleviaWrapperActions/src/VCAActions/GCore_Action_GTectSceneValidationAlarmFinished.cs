using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// Ends the scene-validation alarm for a channel, tagged ac_GTectSceneValidationAlarmFinished.
    /// </summary>
    public class GCore_Action_GTectSceneValidationAlarmFinished : ElleviaAction
    {
        #region Fields

        private ElleviaMediaChannelID fChannel;

        #endregion
        
        public GCore_Action_GTectSceneValidationAlarmFinished(ElleviaMediaChannelID initChannel)
        {   
            // Disposes the base object if construction fails.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectSceneValidationAlarmFinished;
                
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
