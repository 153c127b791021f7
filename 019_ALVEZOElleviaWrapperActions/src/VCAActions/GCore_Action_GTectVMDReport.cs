/*
 * Holds a VMD report of a channel and a string of report data. ToNativeAction writes both under
 * fixed keys. FromNativeAction checks the action code, reads them back with GetMediaChannel and
 * GetString, rebuilds the object and attaches the native properties.
 */
using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    public class GCore_Action_GTectVMDReport : ElleviaAction
    {
        #region Fields

        private ElleviaMediaChannelID fChannel;
        /// <summary>
        /// The report data string is not parsed here and passes through unchanged, including null.
        /// </summary>
        private string fReportData;

        #endregion
        
        /// <summary>
        /// Sets ActionCode, then stores both arguments unchecked.
        /// </summary>
        public GCore_Action_GTectVMDReport(ElleviaMediaChannelID initChannel, string initReportData)
        {   
            // An exception in the body disposes the base and is rethrown.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectVMDReport;
                
                this.fChannel = initChannel;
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
        /// Decodes the native action into a new GCore_Action_GTectVMDReport; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_GTectVMDReport FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only ac_GTectVMDReport is decoded, and other codes give null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GTectVMDReport))
            {
                // Both values pass through as the getters return them, with no defaulting.
                GCore_Action_GTectVMDReport action = new GCore_Action_GTectVMDReport(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetString(nativeAction, "ReportData"));
                // Properties are attached after construction, replacing the initial state.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
