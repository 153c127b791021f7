using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// Contrast report for a channel with the measured value and the threshold, tagged
    /// ac_GTectContrastReport.
    /// </summary>
    public class GCore_Action_GTectContrastReport : ElleviaAction
    {
        #region Fields

        private ElleviaMediaChannelID fChannel;
        private double fContrastValue;
        private double fContrastThreshold;

        #endregion
        
        public GCore_Action_GTectContrastReport(ElleviaMediaChannelID initChannel, double initContrastValue, double initContrastThreshold)
        {   
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectContrastReport;
                
                this.fChannel = initChannel;
                // The value and threshold are stored independently; no comparison between them is
                // made here.
                this.fContrastValue = initContrastValue;
                this.fContrastThreshold = initContrastThreshold;
            }
            catch
            {
                // Disposes the base object on failure, then rethrows.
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
        
        public double aContrastValue
        {
            get
            {
                return this.fContrastValue;
            }
            set
            {
                this.fContrastValue = value;
            }
        }
        
        public double aContrastThreshold
        {
            get
            {
                return this.fContrastThreshold;
            }
            set
            {
                this.fContrastThreshold = value;
            }
        }
    }
}
