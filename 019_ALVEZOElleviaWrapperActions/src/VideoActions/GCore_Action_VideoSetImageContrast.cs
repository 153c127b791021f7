/*
 * Carries a channel, a sensor kind and an int contrast for an ac_VideoSetImageContrast action,
 * writing them to a native action with the enum as an int and reading them back, with 0 used for
 * any missing sensor kind or contrast.
 */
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
        private ElleviaMediaChannelID _aChannel;
        /// <summary>
        /// Any int read back is cast into the enum, whether or not a member names it.
        /// </summary>
        private ElleviaVideoSensorKind _aSensorType;
        /// <summary>
        /// No bounds check; the value goes to the native action as given, and decoding yields 0
        /// when it is absent.
        /// </summary>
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
            // The finally block disposes the base object only if the try block did not reach the
            // flag.
            bool fIsAutoDestruct = false;
            try {
				// The same code is tested by FromNativeAction.
				ActionCode = GCoreActionCode.ac_VideoSetImageContrast;
				_aChannel = initChannel;
				_aSensorType = initSensorType;
				_aContrast = initContrast;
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
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null native action is returned without parameters.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                Module1.SetParameter(nativeAction, "SensorType", (int)aSensorType);
                // The "Contrast" key must match the one read during decoding.
                Module1.SetParameter(nativeAction, "Contrast", aContrast);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_VideoSetImageContrast; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_VideoSetImageContrast FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // A mismatched action code yields null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VideoSetImageContrast))
            {
                GCore_Action_VideoSetImageContrast action = new GCore_Action_VideoSetImageContrast(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    (ElleviaVideoSensorKind)Module1.GetInt32(nativeAction, "SensorType").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "Contrast").GetValueOrDefault());
                // The generic properties are copied once the typed fields are set.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
    #endregion Class Definition
}
