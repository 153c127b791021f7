/*
 * Holds a report action of a channel and a string of report data. It converts them to and from the
 * native action form. ToNativeAction writes both under fixed keys, and FromNativeAction checks the
 * action code, reads them back, rebuilds the object and attaches the native properties.
 */
using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    public class GCore_Action_GTectADReport : ElleviaAction
    {
        #region Fields

        private ElleviaMediaChannelID fChannel;
        /// <summary>
        /// The report data string is stored and sent unchanged, including null.
        /// </summary>
        private string fReportData;

        #endregion
        
        /// <summary>
        /// Sets ActionCode, then stores the arguments unchecked.
        /// </summary>
        public GCore_Action_GTectADReport(ElleviaMediaChannelID initChannel, string initReportData)
        {   
            // An exception in the body disposes the base and is rethrown.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectADReport;
                
                this.fChannel = initChannel;
                this.fReportData = initReportData;
            }
            catch
            {
                // Dispose(true) runs on the base before the original exception continues.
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
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // When CreateNativeAction returns null, no parameter is written and null is returned.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                // The ReportData key must match the one FromNativeAction reads.
                Module1.SetParameter(nativeAction, "ReportData", aReportData);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_GTectADReport; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_GTectADReport FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only ac_GTectADReport is decoded, and other codes return null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GTectADReport))
            {
                // The channel and string are passed on as the getters return them, with no
                // defaulting.
                GCore_Action_GTectADReport action = new GCore_Action_GTectADReport(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetString(nativeAction, "ReportData"));
                // Properties are copied onto the new object after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
