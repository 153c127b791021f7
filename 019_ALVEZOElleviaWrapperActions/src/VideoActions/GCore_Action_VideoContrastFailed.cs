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
    }
    #endregion Class Definition
}
