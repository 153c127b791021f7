using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// Scene-validation alarm for a channel with report text, tagged ac_GTectSceneValidationAlarm.
    /// </summary>
    public class GCore_Action_GTectSceneValidationAlarm : ElleviaAction
    {
        #region Fields

        private ElleviaMediaChannelID fChannel;
        private string fReportData;

        #endregion
        
        public GCore_Action_GTectSceneValidationAlarm(ElleviaMediaChannelID initChannel, string initReportData)
        {   
            // Any exception disposes the base object before the rethrow.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectSceneValidationAlarm;
                
                this.fChannel = initChannel;
                this.fReportData = initReportData;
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
        
        public string aReportData
        {
            get
            {
                return this.fReportData;
            }
            set
            {
                this.fReportData = value;
            }
        }
    }
}
