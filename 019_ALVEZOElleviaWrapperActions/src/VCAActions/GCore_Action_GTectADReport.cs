using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// Report for one channel carrying free report text, tagged ac_GTectADReport.
    /// </summary>
    public class GCore_Action_GTectADReport : ElleviaAction
    {
        #region Fields

        private ElleviaMediaChannelID fChannel;
        private string fReportData;

        #endregion
        
        public GCore_Action_GTectADReport(ElleviaMediaChannelID initChannel, string initReportData)
        {   
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectADReport;
                
                this.fChannel = initChannel;
                // The report string is stored as is; null and empty are both accepted.
                this.fReportData = initReportData;
            }
            catch
            {
                // Disposes the base object when construction fails.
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
