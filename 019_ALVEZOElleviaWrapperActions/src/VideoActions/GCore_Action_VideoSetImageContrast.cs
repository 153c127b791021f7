namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
    #region Class Definition
    /// <summary>
    /// <para>Declaration of the class GCore_Action_VideoSetImageContrast.</para> 
    /// </summary>
    /// 
    /// <summary>
    /// <para>This class inherits from ElleviaAction.</para>
    /// </summary>
    public class GCore_Action_VideoSetImageContrast : ElleviaAction {
        #region Private fields
        /// <summary>
        /// Contrast is a raw int and is stored without a range check.
        /// </summary>
        private ElleviaMediaChannelID _aChannel;
        private ElleviaVideoSensorKind _aSensorType;
        private int _aContrast;
        #endregion Private Fields

        #region Constructor, Destructor
        /// <summary>
        /// <para>constructor</para> 
        /// </summary>
        public GCore_Action_VideoSetImageContrast(
            ElleviaMediaChannelID initChannel, 
            ElleviaVideoSensorKind initSensorType, 
            int initContrast ) {
            // The flag turns true once all three fields are assigned.
            bool fIsAutoDestruct = false;
            try {
				ActionCode = GCoreActionCode.ac_VideoSetImageContrast;
				_aChannel = initChannel;
				_aSensorType = initSensorType;
				_aContrast = initContrast;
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
        /// <summary>
        /// <para>Member variable aSensorType.</para> 
        /// </summary>
        public ElleviaVideoSensorKind aSensorType {
            get { return _aSensorType; }
            set { _aSensorType = value; }
        }
        /// <summary>
        /// <para>Member variable aContrast.</para> 
        /// </summary>
        public int aContrast {
            get { return _aContrast; }
            set { _aContrast = value; }
        }
        #endregion Properties
    }
    #endregion Class Definition
}
