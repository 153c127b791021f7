/*
 * Carries a channel and a bool mode for an ac_SetTestPictureMode action, writing both to a native
 * action and reading them back, where a missing "Mode" value becomes false.
 */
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
        private ElleviaMediaChannelID _aChannel;
        /// <summary>
        /// Marshalled as a one-byte bool through the attributed accessors and constructor
        /// parameter; false is also what decoding gives when the value is absent.
        /// </summary>
        private bool _aMode;
        #endregion Private Fields

        #region Constructor, Destructor
        /// <summary>
        /// <para>constructor</para> 
        /// </summary>
        public GCore_Action_SetTestPictureMode(
            ElleviaMediaChannelID initChannel, 
            [MarshalAs(UnmanagedType.U1)]bool initMode ) {
            // Disposes the base object in the finally block if construction fails before the flag
            // flips.
            bool fIsAutoDestruct = false;
            try {
				// This must match the code FromNativeAction tests for, or decoding returns null.
				ActionCode = GCoreActionCode.ac_SetTestPictureMode;
				_aChannel = initChannel;
				_aMode = initMode;
				fIsAutoDestruct = true;
            } finally {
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
            [return:MarshalAs(UnmanagedType.U1)] get { return _aMode; }
            [param:MarshalAs(UnmanagedType.U1)] set { _aMode = value; }
        }
        #endregion Properties
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // When CreateNativeAction gives null, nothing is written and null is returned.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                Module1.SetParameter(nativeAction, "Mode", aMode);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_SetTestPictureMode; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_SetTestPictureMode FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Decoding runs only for ac_SetTestPictureMode; otherwise null is returned.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SetTestPictureMode))
            {
                GCore_Action_SetTestPictureMode action = new GCore_Action_SetTestPictureMode(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetBoolean(nativeAction, "Mode").GetValueOrDefault());
                // The generic properties are added after the typed values are set.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
    #endregion Class Definition
}
