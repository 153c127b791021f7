namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
    #region Class Definition
    /// <summary>
    /// <para>Declaration of the class GCore_Action_VideoContrastDetected.</para> 
    /// </summary>
    /// 
    /// <summary>
    /// <para>This class inherits from ElleviaAction.</para>
    /// </summary>
    public class GCore_Action_VideoContrastDetected : ElleviaAction {
        #region Private fields
        /// <summary>
        /// Only the channel is carried. The action code is what separates this from the
        /// contrast-failed event.
        /// </summary>
        private ElleviaMediaChannelID _aChannel;
        #endregion Private Fields

        #region Constructor, Destructor
        /// <summary>
        /// <para>constructor</para> 
        /// </summary>
        public GCore_Action_VideoContrastDetected(ElleviaMediaChannelID initChannel ) {
            // The flag turns true only once the channel is stored.
            bool fIsAutoDestruct = false;
            try {
				ActionCode = GCoreActionCode.ac_VideoContrastDetected;
				_aChannel = initChannel;
				fIsAutoDestruct = true;
            } finally {
                // The base is disposed only if construction failed.
                if (!fIsAutoDestruct) {
                    base.Dispose(true);
                }
            }
        }
        #endregion Constructor, Descrostructor

        #region Properties
        /// <summary>
        /// <para>Member variable aChannel.</para> 
        /// </summary>
        public ElleviaMediaChannelID aChannel {
            get { return _aChannel; }
            set { _aChannel = value; }
        }
        #endregion Properties
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_VideoContrastDetected; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_VideoContrastDetected FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VideoContrastDetected))
            {
                GCore_Action_VideoContrastDetected action = new GCore_Action_VideoContrastDetected(
                    Module1.GetMediaChannel(nativeAction, "Channel"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
    #endregion Class Definition
}
