/*
 * Holds a follow-route action of four values: a channel, an analytics type, a trigger name and
 * object information. The constructor sets the action code and stores them. ToNativeAction writes
 * them under fixed keys, with the type written as an int. FromNativeAction checks the action code,
 * reads the same keys back, rebuilds the object and attaches the native properties.
 */
using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// No member checks its values, so a null string is stored and sent as given.
    /// </summary>
    public class GCore_Action_FollowRoute : ElleviaAction
    {
        #region Fields

        private ElleviaMediaChannelID fChannel;
        /// <summary>
        /// The type is an ElleviaVCAType enum that crosses to the native side as an integer and is
        /// cast back on decode. An integer with no matching member is still accepted by the cast.
        /// </summary>
        private ElleviaVCAType fType;
        private string fTriggerName;
        private string fObjectInfo;

        #endregion
        
        /// <summary>
        /// Sets ActionCode, then stores the four arguments unchecked.
        /// </summary>
        public GCore_Action_FollowRoute(ElleviaMediaChannelID initChannel, ElleviaVCAType initType, string initTriggerName, string initObjectInfo)
        {   
            // Any exception in the body disposes the base and is rethrown, so no object is
            // returned.
            try
            {
                this.ActionCode = GCoreActionCode.ac_FollowRoute;
                
                this.fChannel = initChannel;
                this.fType = initType;
                this.fTriggerName = initTriggerName;
                this.fObjectInfo = initObjectInfo;
            }
            catch
            {
                // Dispose(true) runs on the base before the original exception propagates.
                base.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// The properties pass straight through to the fields, and ToNativeAction reads them at
        /// call time.
        /// </summary>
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
        
        public ElleviaVCAType aType
        {
            get
            {
                return this.fType;
            }
            set
            {
                this.fType = value;
            }
        }
        
        public string aTriggerName
        {
            get
            {
                return this.fTriggerName;
            }
            set
            {
                this.fTriggerName = value;
            }
        }
        
        public string aObjectInfo
        {
            get
            {
                return this.fObjectInfo;
            }
            set
            {
                this.fObjectInfo = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null result from CreateNativeAction skips every SetParameter call and is returned
            // as is.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                // Writing the enum as int matches GetInt32 on the decode side.
                Module1.SetParameter(nativeAction, "Type", (int)aType);
                Module1.SetParameter(nativeAction, "TriggerName", aTriggerName);
                Module1.SetParameter(nativeAction, "ObjectInfo", aObjectInfo);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_FollowRoute; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_FollowRoute FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only ac_FollowRoute is decoded, and any other code returns null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_FollowRoute))
            {
                // A missing Type parameter becomes 0 through GetValueOrDefault and is then cast to
                // ElleviaVCAType, giving the member whose value is 0, if there is one.
                GCore_Action_FollowRoute action = new GCore_Action_FollowRoute(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    (ElleviaVCAType)Module1.GetInt32(nativeAction, "Type").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "TriggerName"),
                    Module1.GetString(nativeAction, "ObjectInfo"));
                // Properties are read onto the finished object, replacing those it had after
                // construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
