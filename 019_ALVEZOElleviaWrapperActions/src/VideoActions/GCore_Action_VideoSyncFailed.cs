namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
    #region Class Definition
    /// <summary>
    /// <para>Declaration of the class GCore_Action_VideoSyncFailed.</para> 
    /// </summary>
    /// 
    /// <summary>
    /// <para>This class inherits from ElleviaAction.</para>
    /// </summary>
    public class GCore_Action_VideoSyncFailed : ElleviaAction {
        #region Private fields
        /// <summary>
        /// The payload is the same as VideoSyncDetected. Only the action code differs.
        /// </summary>
        private ElleviaMediaChannelID _aChannel;
        #endregion Private Fields

        #region Constructor, Destructor
        /// <summary>
        /// <para>constructor</para> 
        /// </summary>
        public GCore_Action_VideoSyncFailed(ElleviaMediaChannelID initChannel ) {
            // Success is flagged last, so an exception leaves cleanup to the finally block.
            bool fIsAutoDestruct = false;
            try {
				ActionCode = GCoreActionCode.ac_VideoSyncFailed;
				_aChannel = initChannel;
				fIsAutoDestruct = true;
            } finally {
                // Disposal runs only when construction did not complete.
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
