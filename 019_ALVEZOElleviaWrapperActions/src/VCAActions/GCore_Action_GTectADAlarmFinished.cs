/*
 * Holds the end of an alarm for a channel and an integer area id, and converts it to and from the
 * native action form. ToNativeAction writes both values under fixed keys. FromNativeAction checks
 * the action code, reads the keys back, rebuilds the object and copies the native properties.
 */
using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    public class GCore_Action_GTectADAlarmFinished : ElleviaAction
    {
        #region Fields

        private ElleviaMediaChannelID fChannel;
        /// <summary>
        /// The area id is an int read with GetInt32, so a missing value decodes to 0.
        /// </summary>
        private int fAreaID;

        #endregion
        
        /// <summary>
        /// Sets ActionCode, then stores both arguments unchecked.
        /// </summary>
        public GCore_Action_GTectADAlarmFinished(ElleviaMediaChannelID initChannel, int initAreaID)
        {   
            // An exception in the body disposes the base and is rethrown unchanged.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectADAlarmFinished;
                
                this.fChannel = initChannel;
                this.fAreaID = initAreaID;
            }
            catch
            {
                // The base is disposed before the rethrow.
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
        
        public int aAreaID
        {
            get
            {
                return this.fAreaID;
            }
            set
            {
                this.fAreaID = value;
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
                // The AreaID key must match the one read by FromNativeAction.
                Module1.SetParameter(nativeAction, "AreaID", aAreaID);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_GTectADAlarmFinished; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_GTectADAlarmFinished FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Native actions with any other code return null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GTectADAlarmFinished))
            {
                // The AreaID is read with GetValueOrDefault, so a missing value becomes 0.
                GCore_Action_GTectADAlarmFinished action = new GCore_Action_GTectADAlarmFinished(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetInt32(nativeAction, "AreaID").GetValueOrDefault());
                // Properties are attached after construction because the reader is an instance
                // method.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
