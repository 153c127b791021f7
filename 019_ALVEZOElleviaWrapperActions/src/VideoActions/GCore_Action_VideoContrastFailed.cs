namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
    #region Class Definition
    /// <summary>
    /// <para>Declaration of the class GCore_Action_VideoContrastFailed.</para> 
    /// </summary>
    /// 
    /// <summary>
    /// <para>This class inherits from ElleviaAction.</para>
    /// </summary>
    public class GCore_Action_VideoContrastFailed : ElleviaAction {
        #region Private fields
        /// <summary>
        /// The payload is the same as VideoContrastDetected. Only the action code differs.
        /// </summary>
        private ElleviaMediaChannelID _aChannel;
        #endregion Private Fields

        #region Constructor, Destructor
        /// <summary>
        /// <para>constructor</para> 
        /// </summary>
        public GCore_Action_VideoContrastFailed(ElleviaMediaChannelID initChannel ) {
            // Success is flagged last, so an exception leaves cleanup to the finally block.
            bool fIsAutoDestruct = false;
            try {
				ActionCode = GCoreActionCode.ac_VideoContrastFailed;
				_aChannel = initChannel;
				fIsAutoDestruct = true;
            } finally {
                // Disposal runs only for a failed construction.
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
        /// Decodes the native action into a new GCore_Action_VideoContrastFailed; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_VideoContrastFailed FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VideoContrastFailed))
            {
                GCore_Action_VideoContrastFailed action = new GCore_Action_VideoContrastFailed(
                    Module1.GetMediaChannel(nativeAction, "Channel"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
    #endregion Class Definition
}
