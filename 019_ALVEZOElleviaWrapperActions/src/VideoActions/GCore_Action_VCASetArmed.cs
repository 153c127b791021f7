using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
    #region Class Definition
    /// <summary>
    /// <para>Declaration of the class GCore_Action_VCASetArmed.</para> 
    /// </summary>
    /// 
    /// <summary>
    /// <para>This class inherits from ElleviaAction.</para>
    /// </summary>
    public class GCore_Action_VCASetArmed : ElleviaAction {
        #region Private fields
        /// <summary>
        /// The payload is identical to VCAStatusAnswer. The action code is what separates the
        /// command from the answer.
        /// </summary>
        private ElleviaMediaChannelID _aChannel;
        private ElleviaVideoSensorKind _aSensorType;
        private bool _aArmed;
        #endregion Private Fields

        #region Constructor, Destructor
        /// <summary>
        /// <para>constructor</para> 
        /// </summary>
        public GCore_Action_VCASetArmed(
            ElleviaMediaChannelID initChannel, 
            ElleviaVideoSensorKind initSensorType, 
            [MarshalAs(UnmanagedType.U1)]bool initArmed ) {
            // The flag is set last. Any earlier exception makes the finally block dispose the
            // base.
            bool fIsAutoDestruct = false;
            try {
				ActionCode = GCoreActionCode.ac_VCASetArmed;
				_aChannel = initChannel;
				_aSensorType = initSensorType;
				_aArmed = initArmed;
				fIsAutoDestruct = true;
            } finally {
                // Disposal runs only for a construction that did not complete.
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
        /// <para>Member variable aArmed.</para> 
        /// </summary>
        public bool aArmed {
            // The U1 marshalling must stay the same as on the constructor parameter.
            [return:MarshalAs(UnmanagedType.U1)] get { return _aArmed; }
            [param:MarshalAs(UnmanagedType.U1)] set { _aArmed = value; }
        }
        #endregion Properties
    }
    #endregion Class Definition
}
