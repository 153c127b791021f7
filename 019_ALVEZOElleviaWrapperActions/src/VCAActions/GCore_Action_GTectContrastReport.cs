/*
 * Holds a contrast report of a channel and two doubles, a contrast value and a contrast threshold.
 * It converts them to and from the native action form. ToNativeAction writes the three values
 * under fixed keys. FromNativeAction checks the action code, reads them back with matching
 * getters, rebuilds the object and attaches the native properties.
 */
using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    public class GCore_Action_GTectContrastReport : ElleviaAction
    {
        #region Fields

        private ElleviaMediaChannelID fChannel;
        /// <summary>
        /// The contrast value is a double, and no relation to the threshold is checked or enforced
        /// here.
        /// </summary>
        private double fContrastValue;
        /// <summary>
        /// The threshold is also a double. Like the value, it decodes to 0.0 when missing.
        /// </summary>
        private double fContrastThreshold;

        #endregion
        
        /// <summary>
        /// Sets ActionCode, then stores the three arguments unchecked.
        /// </summary>
        public GCore_Action_GTectContrastReport(ElleviaMediaChannelID initChannel, double initContrastValue, double initContrastThreshold)
        {   
            // An exception in the body disposes the base and is rethrown.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectContrastReport;
                
                this.fChannel = initChannel;
                this.fContrastValue = initContrastValue;
                this.fContrastThreshold = initContrastThreshold;
            }
            catch
            {
                // The base is disposed before the rethrow keeps the original exception.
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
                // Both doubles are written as doubles to match the GetDouble reads.
                Module1.SetParameter(nativeAction, "ContrastValue", aContrastValue);
                Module1.SetParameter(nativeAction, "ContrastThreshold", aContrastThreshold);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_GTectContrastReport; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_GTectContrastReport FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only ac_GTectContrastReport is decoded, and other codes return null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GTectContrastReport))
            {
                // A missing ContrastValue or ContrastThreshold becomes 0.0 through
                // GetValueOrDefault. A decoded pair of 0.0 and 0.0 can therefore mean both
                // parameters were absent.
                GCore_Action_GTectContrastReport action = new GCore_Action_GTectContrastReport(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetDouble(nativeAction, "ContrastValue").GetValueOrDefault(),
                    Module1.GetDouble(nativeAction, "ContrastThreshold").GetValueOrDefault());
                // Properties are attached to the finished object.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
