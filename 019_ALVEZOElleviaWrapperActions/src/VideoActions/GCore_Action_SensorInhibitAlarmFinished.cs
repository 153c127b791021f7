namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
    #region Class Definition
    /// <summary>
    /// <para>Declaration of the class GCore_Action_SensorInhibitAlarmFinished.</para> 
    /// </summary>
    /// 
    /// <summary>
    /// <para>This class inherits from ElleviaAction.</para>
    /// </summary>
    public class GCore_Action_SensorInhibitAlarmFinished : ElleviaAction {
        #region Private fields
        /// <summary>
        /// The payload is the same as the alarm-finished action, so only the action code set below
        /// tells the two apart.
        /// </summary>
        private ElleviaMediaChannelID _aChannel;
        private ElleviaVideoSensorKind _aSensorType;
        #endregion Private Fields

        #region Constructor, Destructor
        /// <summary>
        /// <para>constructor</para> 
        /// </summary>
        public GCore_Action_SensorInhibitAlarmFinished(ElleviaMediaChannelID initChannel, ElleviaVideoSensorKind initSensorType ) {
            // The success flag is set last, so any exception above leaves it false for the finally
            // block.
            bool fIsAutoDestruct = false;
            try {
				ActionCode = GCoreActionCode.ac_SensorInhibitAlarmFinished;
				_aChannel = initChannel;
				_aSensorType = initSensorType;
				fIsAutoDestruct = true;
            } finally {
                // On a failed construction the base is disposed before the exception leaves the
                // constructor.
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
        #endregion Properties
    }
    #endregion Class Definition
}
