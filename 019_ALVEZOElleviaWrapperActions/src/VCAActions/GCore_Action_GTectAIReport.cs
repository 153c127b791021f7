/*
 * Holds an AI report action of a channel, an object count and a string of report data. It converts
 * them to and from the native action form. ToNativeAction writes the three values under fixed
 * keys. FromNativeAction checks the action code, reads them back with matching getters, rebuilds
 * the object and attaches the native properties.
 */
using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    public class GCore_Action_GTectAIReport : ElleviaAction
    {
        #region Fields

        private ElleviaMediaChannelID fChannel;
        /// <summary>
        /// The object count is an int read with GetInt32. A missing count decodes to 0, the same as
        /// a reported 0.
        /// </summary>
        private int fObjectCount;
        /// <summary>
        /// The report data string is not parsed here and is sent and received unchanged.
        /// </summary>
        private string fReportData;

        #endregion
        
        /// <summary>
        /// Sets ActionCode, then stores the three arguments unchecked.
        /// </summary>
        public GCore_Action_GTectAIReport(ElleviaMediaChannelID initChannel, int initObjectCount, string initReportData)
        {   
            // An exception in the body disposes the base and is rethrown.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectAIReport;
                
                this.fChannel = initChannel;
                this.fObjectCount = initObjectCount;
                this.fReportData = initReportData;
            }
            catch
            {
                // The base is disposed before the original exception is rethrown.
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
        
        public int aObjectCount
        {
            get
            {
                return this.fObjectCount;
            }
            set
            {
                this.fObjectCount = value;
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
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null native action skips every write and is returned as null.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                // ObjectCount is written as an int to match the GetInt32 read.
                Module1.SetParameter(nativeAction, "ObjectCount", aObjectCount);
                Module1.SetParameter(nativeAction, "ReportData", aReportData);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_GTectAIReport; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_GTectAIReport FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only ac_GTectAIReport is decoded, and other codes return null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GTectAIReport))
            {
                // A missing ObjectCount becomes 0 through GetValueOrDefault, while the channel and
                // string pass through unchanged.
                GCore_Action_GTectAIReport action = new GCore_Action_GTectAIReport(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetInt32(nativeAction, "ObjectCount").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "ReportData"));
                // Properties are attached after construction, overwriting the initial state.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
