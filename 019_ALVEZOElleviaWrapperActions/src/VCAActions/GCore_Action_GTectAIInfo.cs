/*
 * Holds an AI information action of a channel, an integer info code and an info data string. It
 * converts them to and from the native action form. ToNativeAction writes the three values under
 * fixed keys. FromNativeAction checks the action code, reads them back with matching getters,
 * rebuilds the object and copies the native properties.
 */
using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    public class GCore_Action_GTectAIInfo : ElleviaAction
    {
        #region Fields

        private ElleviaMediaChannelID fChannel;
        /// <summary>
        /// The info code is a plain int, not an enum, so any value is stored and sent. A missing
        /// InfoCode decodes to 0.
        /// </summary>
        private int fInfoCode;
        /// <summary>
        /// The info data string is passed through unchanged, including null.
        /// </summary>
        private string fInfoData;

        #endregion
        
        /// <summary>
        /// Sets ActionCode, then stores the arguments unchecked.
        /// </summary>
        public GCore_Action_GTectAIInfo(ElleviaMediaChannelID initChannel, int initInfoCode, string initInfoData)
        {   
            // An exception in the body disposes the base and is rethrown.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectAIInfo;
                
                this.fChannel = initChannel;
                this.fInfoCode = initInfoCode;
                this.fInfoData = initInfoData;
            }
            catch
            {
                // Dispose(true) on the base runs before the original exception continues.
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
        
        public string aInfoData
        {
            get
            {
                return this.fInfoData;
            }
            set
            {
                this.fInfoData = value;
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
                // InfoCode is written as an int to match the GetInt32 read.
                Module1.SetParameter(nativeAction, "InfoCode", aInfoCode);
                Module1.SetParameter(nativeAction, "InfoData", aInfoData);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_GTectAIInfo; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_GTectAIInfo FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only ac_GTectAIInfo is decoded, and other codes give null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GTectAIInfo))
            {
                // A missing InfoCode becomes 0 through GetValueOrDefault.
                GCore_Action_GTectAIInfo action = new GCore_Action_GTectAIInfo(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetInt32(nativeAction, "InfoCode").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "InfoData"));
                // Properties are copied onto the new object after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
