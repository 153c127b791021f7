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
    }
    #endregion Class Definition
}
