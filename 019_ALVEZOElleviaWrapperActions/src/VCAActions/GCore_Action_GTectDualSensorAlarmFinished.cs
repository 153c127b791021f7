/*
 * Holds the end of a dual-sensor alarm for a media channel. ToNativeAction writes the channel
 * under one key. FromNativeAction checks the action code, reads the channel back with
 * GetMediaChannel and attaches the native properties to the new object.
 */
using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    public class GCore_Action_GTectDualSensorAlarmFinished : ElleviaAction
    {
        #region Fields

        /// <summary>
        /// The channel is written directly and read back with GetMediaChannel.
        /// </summary>
        private ElleviaMediaChannelID fChannel;

        #endregion
        
        /// <summary>
        /// Sets ActionCode, then stores the channel unchecked.
        /// </summary>
        public GCore_Action_GTectDualSensorAlarmFinished(ElleviaMediaChannelID initChannel)
        {   
            // An exception in the body disposes the base and is rethrown.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectDualSensorAlarmFinished;
                
                this.fChannel = initChannel;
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
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null native action is returned without the channel being written.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_GTectDualSensorAlarmFinished; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_GTectDualSensorAlarmFinished FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only ac_GTectDualSensorAlarmFinished is decoded, and other codes return null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GTectDualSensorAlarmFinished))
            {
                GCore_Action_GTectDualSensorAlarmFinished action = new GCore_Action_GTectDualSensorAlarmFinished(
                    Module1.GetMediaChannel(nativeAction, "Channel"));
                // Properties are copied onto the new object after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
