/*
 * Carries a channel, a sensor kind and an int brightness for an ac_VideoSetImageBrightness action,
 * sending the enum as an int to a native action and restoring everything with 0 as the fallback
 * for missing numeric values.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
    #region Class Definition
    /// <summary>
    /// <para>Declaration of the class GCore_Action_VideoSetImageBrightness.</para> 
    /// </summary>
    /// 
    /// <summary>
    /// <para>This class inherits from ElleviaAction.</para>
    /// </summary>
    public class GCore_Action_VideoSetImageBrightness : ElleviaAction {
        #region Private fields
        private ElleviaMediaChannelID _aChannel;
        /// <summary>
        /// The enum is cast from an int on decoding with no range check.
        /// </summary>
        private ElleviaVideoSensorKind _aSensorType;
        /// <summary>
        /// No range is enforced here; any int is stored and sent, and a missing value decodes as 0.
        /// </summary>
        private int _aBrightness;
        #endregion Private Fields

        #region Constructor, Destructor
        /// <summary>
        /// <para>constructor</para> 
        /// </summary>
        public GCore_Action_VideoSetImageBrightness(
            ElleviaMediaChannelID initChannel, 
            ElleviaVideoSensorKind initSensorType, 
            int initBrightness ) {
            // If construction fails before the flag is set, the finally block disposes the base
            // object.
            bool fIsAutoDestruct = false;
            try {
				// FromNativeAction compares against this same code before decoding.
				ActionCode = GCoreActionCode.ac_VideoSetImageBrightness;
				_aChannel = initChannel;
				_aSensorType = initSensorType;
				_aBrightness = initBrightness;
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
        /// <para>Member variable aBrightness.</para> 
        /// </summary>
        public int aBrightness {
            get { return _aBrightness; }
            set { _aBrightness = value; }
        }
        #endregion Properties
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // Returns null, with no parameters set, when no native action was created.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                // The int conversion matches the GetInt32 read under "SensorType".
                Module1.SetParameter(nativeAction, "SensorType", (int)aSensorType);
                Module1.SetParameter(nativeAction, "Brightness", aBrightness);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_VideoSetImageBrightness; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_VideoSetImageBrightness FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Any other action type gives null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VideoSetImageBrightness))
            {
                GCore_Action_VideoSetImageBrightness action = new GCore_Action_VideoSetImageBrightness(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    (ElleviaVideoSensorKind)Module1.GetInt32(nativeAction, "SensorType").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "Brightness").GetValueOrDefault());
                // The generic properties are attached after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
    #endregion Class Definition
}
