using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// Scene-validation report for a channel with free text, tagged ac_GTectSceneValidationReport.
    /// </summary>
    public class GCore_Action_GTectSceneValidationReport : ElleviaAction
    {
        #region Fields

        private ElleviaMediaChannelID fChannel;
        private string fReportData;

        #endregion
        
        public GCore_Action_GTectSceneValidationReport(ElleviaMediaChannelID initChannel, string initReportData)
        {   
            // Any exception disposes the base object before the rethrow.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectSceneValidationReport;
                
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
