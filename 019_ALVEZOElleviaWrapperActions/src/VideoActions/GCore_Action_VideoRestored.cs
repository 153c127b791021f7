using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
    #region Class Definition
    /// <summary>
    /// <para>Declaration of the class GCore_Action_VideoRestored.</para> 
    /// </summary>
    /// 
    /// <summary>
    /// <para>This class inherits from ElleviaAction.</para>
    /// </summary>
    public class GCore_Action_VideoRestored : ElleviaAction {
        #region Private fields
        /// <summary>
        /// The gap is stored as a plain int. No unit, range or sign check is applied.
        /// </summary>
        private ElleviaMediaChannelID _aChannel;
        private DateTimeOffset _aTime;
        private int _aGap;
        #endregion Private Fields

        #region Constructor, Destructor
        /// <summary>
        /// <para>constructor</para> 
        /// </summary>
        public GCore_Action_VideoRestored(ElleviaMediaChannelID initChannel, DateTimeOffset initTime, int initGap ) {
            // The flag turns true only after all three fields are set.
            bool fIsAutoDestruct = false;
            try {
				ActionCode = GCoreActionCode.ac_VideoRestored;
				_aChannel = initChannel;
				// The timestamp is copied as a value, so its offset is kept.
				DateTimeOffset _fTempTime = initTime;
				_aTime = _fTempTime;
				_aGap = initGap;
				fIsAutoDestruct = true;
            } finally {
                // Disposal runs only on a failed construction.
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
        /// <summary>
        /// <para>Member variable aTime.</para> 
        /// </summary>
        public DateTimeOffset aTime {
            get { return _aTime; }
            set { _aTime = value; }
        }
        /// <summary>
        /// <para>Member variable aGap.</para> 
        /// </summary>
        public int aGap {
            get { return _aGap; }
            set { _aGap = value; }
        }
        #endregion Properties
    }
    #endregion Class Definition
}
