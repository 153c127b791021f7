using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
    #region Class Definition
    /// <summary>
    /// <para>Declaration of the class GCore_Action_VCAStatusAnswer.</para> 
    /// </summary>
    /// 
    /// <summary>
    /// <para>This class inherits from ElleviaAction.</para>
    /// </summary>
    public class GCore_Action_VCAStatusAnswer : ElleviaAction {
        #region Private fields
        /// <summary>
        /// The payload is the same as VCASetArmed. Only the ac_VCAStatusAnswer code marks this as a
        /// reply.
        /// </summary>
        private ElleviaMediaChannelID _aChannel;
        private ElleviaVideoSensorKind _aSensorType;
        private bool _aArmed;
        #endregion Private Fields

        #region Constructor, Destructor
        /// <summary>
        /// <para>constructor</para> 
        /// </summary>
        public GCore_Action_VCAStatusAnswer(
            ElleviaMediaChannelID initChannel, 
            ElleviaVideoSensorKind initSensorType, 
            [MarshalAs(UnmanagedType.U1)]bool initArmed ) {
            // The flag stays false until every field is assigned.
            bool fIsAutoDestruct = false;
            try {
				ActionCode = GCoreActionCode.ac_VCAStatusAnswer;
				_aChannel = initChannel;
				_aSensorType = initSensorType;
				_aArmed = initArmed;
				fIsAutoDestruct = true;
            } finally {
                // On a failed construction the base is disposed before the exception escapes.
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
            // One-byte marshalling, matching the constructor's bool parameter.
            [return:MarshalAs(UnmanagedType.U1)] get { return _aArmed; }
            [param:MarshalAs(UnmanagedType.U1)] set { _aArmed = value; }
        }
        #endregion Properties
    }
    #endregion Class Definition
}
