/*
 * Holds an action carrying only a media channel. The constructor sets the action code and stores
 * the channel. ToNativeAction writes the channel under one key, and FromNativeAction checks the
 * action code, reads the channel back with GetMediaChannel and attaches the native properties.
 */
using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    public class GCore_Action_GTectContrastFailed : ElleviaAction
    {
        #region Fields

        /// <summary>
        /// The channel is written directly and read with GetMediaChannel.
        /// </summary>
        private ElleviaMediaChannelID fChannel;

        #endregion
        
        /// <summary>
        /// Sets ActionCode, then stores the channel unchecked.
        /// </summary>
        public GCore_Action_GTectContrastFailed(ElleviaMediaChannelID initChannel)
        {   
            // An exception in the body disposes the base and is rethrown.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectContrastFailed;
                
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
        /// Decodes the native action into a new GCore_Action_GTectContrastFailed; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_GTectContrastFailed FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only ac_GTectContrastFailed is decoded, and other codes return null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GTectContrastFailed))
            {
                GCore_Action_GTectContrastFailed action = new GCore_Action_GTectContrastFailed(
                    Module1.GetMediaChannel(nativeAction, "Channel"));
                // Properties are attached after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
