using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
    #region Class Definition
    /// <summary>
    /// <para>Declaration of the class GCore_Action_SetTestPictureMode.</para> 
    /// </summary>
    /// 
    /// <summary>
    /// <para>This class inherits from ElleviaAction.</para>
    /// </summary>
    public class GCore_Action_SetTestPictureMode : ElleviaAction {
        #region Private fields
        /// <summary>
        /// The mode is a plain bool carried as one byte, like the other flags in these actions.
        /// </summary>
        private ElleviaMediaChannelID _aChannel;
        private bool _aMode;
        #endregion Private Fields

        #region Constructor, Destructor
        /// <summary>
        /// <para>constructor</para> 
        /// </summary>
        public GCore_Action_SetTestPictureMode(
            ElleviaMediaChannelID initChannel, 
            [MarshalAs(UnmanagedType.U1)]bool initMode ) {
            // The success flag is set only after both fields are stored.
            bool fIsAutoDestruct = false;
            try {
				ActionCode = GCoreActionCode.ac_SetTestPictureMode;
				_aChannel = initChannel;
				_aMode = initMode;
				fIsAutoDestruct = true;
            } finally {
                // The base is disposed if construction failed part way.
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
        /// <para>Member variable aMode.</para> 
        /// </summary>
        public bool aMode {
            // This keeps one-byte marshalling on both accessors, matching the constructor
            // parameter.
            [return:MarshalAs(UnmanagedType.U1)] get { return _aMode; }
            [param:MarshalAs(UnmanagedType.U1)] set { _aMode = value; }
        }
        #endregion Properties
    }
    #endregion Class Definition
}
