/*
 * Holds a request for AI information, made of a channel and an integer info code. ToNativeAction
 * writes both under fixed keys. FromNativeAction checks the action code, reads them back, rebuilds
 * the object and attaches the native properties.
 */
using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    public class GCore_Action_GTectAIInfoRequest : ElleviaAction
    {
        #region Fields

        private ElleviaMediaChannelID fChannel;
        /// <summary>
        /// The info code is a plain int with no checks. It decodes to 0 when missing.
        /// </summary>
        private int fInfoCode;

        #endregion
        
        /// <summary>
        /// Sets ActionCode, then stores both arguments unchecked.
        /// </summary>
        public GCore_Action_GTectAIInfoRequest(ElleviaMediaChannelID initChannel, int initInfoCode)
        {   
            // An exception in the body disposes the base and is rethrown.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectAIInfoRequest;
                
                this.fChannel = initChannel;
                this.fInfoCode = initInfoCode;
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
        
        public int aInfoCode
        {
            get
            {
                return this.fInfoCode;
            }
            set
            {
                this.fInfoCode = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null native action skips both writes and is returned as null.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                // The InfoCode key and type must match the GetInt32 read in FromNativeAction.
                Module1.SetParameter(nativeAction, "InfoCode", aInfoCode);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_GTectAIInfoRequest; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_GTectAIInfoRequest FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only ac_GTectAIInfoRequest is decoded, and other codes return null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GTectAIInfoRequest))
            {
                // A missing InfoCode becomes 0 through GetValueOrDefault.
                GCore_Action_GTectAIInfoRequest action = new GCore_Action_GTectAIInfoRequest(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetInt32(nativeAction, "InfoCode").GetValueOrDefault());
                // Properties are attached to the new object after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
