using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// Marks the end of the alarm for a channel and area id, tagged ac_GTectADAlarmFinished.
    /// </summary>
    public class GCore_Action_GTectADAlarmFinished : ElleviaAction
    {
        #region Fields

        private ElleviaMediaChannelID fChannel;
        private int fAreaID;

        #endregion
        
        public GCore_Action_GTectADAlarmFinished(ElleviaMediaChannelID initChannel, int initAreaID)
        {   
            // On failure the base object is disposed and the error is rethrown.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectADAlarmFinished;
                
                this.fChannel = initChannel;
                this.fAreaID = initAreaID;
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
        
        public int aAreaID
        {
            get
            {
                return this.fAreaID;
            }
            set
            {
                this.fAreaID = value;
            }
        }
    }
}
