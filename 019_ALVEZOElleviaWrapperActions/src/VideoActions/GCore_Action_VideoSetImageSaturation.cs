/*
 * Carries a channel, a sensor kind and an int saturation for an ac_VideoSetImageSaturation action,
 * converting the enum to an int for the native action and back, with 0 as the fallback when either
 * number is missing.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
    #region Class Definition
    /// <summary>
    /// <para>Declaration of the class GCore_Action_VideoSetImageSaturation.</para> 
    /// </summary>
    /// 
    /// <summary>
    /// <para>This class inherits from ElleviaAction.</para>
    /// </summary>
    public class GCore_Action_VideoSetImageSaturation : ElleviaAction {
        #region Private fields
        private ElleviaMediaChannelID _aChannel;
        /// <summary>
        /// Cast back from GetInt32's value with no check that a member of that value exists.
        /// </summary>
        private ElleviaVideoSensorKind _aSensorType;
        /// <summary>
        /// Not range-checked; stored and sent as given, and decoded as 0 when the native value is
        /// absent.
        /// </summary>
        private int _aSaturation;
        #endregion Private Fields

        #region Constructor, Destructor
        /// <summary>
        /// <para>constructor</para> 
        /// </summary>
        public GCore_Action_VideoSetImageSaturation(
            ElleviaMediaChannelID initChannel, 
            ElleviaVideoSensorKind initSensorType, 
            int initSaturation ) {
            // Guards construction: a throw before the flag is set leads to the base object being
            // disposed.
            bool fIsAutoDestruct = false;
            try {
				// FromNativeAction decodes only actions carrying this code.
				ActionCode = GCoreActionCode.ac_VideoSetImageSaturation;
				_aChannel = initChannel;
				_aSensorType = initSensorType;
				_aSaturation = initSaturation;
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
        /// <para>Member variable aSaturation.</para> 
        /// </summary>
        public int aSaturation {
            get { return _aSaturation; }
            set { _aSaturation = value; }
        }
        #endregion Properties
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // When CreateNativeAction gives null, no parameters are written and null is returned.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                Module1.SetParameter(nativeAction, "SensorType", (int)aSensorType);
                // The key names here and in FromNativeAction must match for the saturation to
                // return.
                Module1.SetParameter(nativeAction, "Saturation", aSaturation);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_VideoSetImageSaturation; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_VideoSetImageSaturation FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Returns null for native actions of another type.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VideoSetImageSaturation))
            {
                GCore_Action_VideoSetImageSaturation action = new GCore_Action_VideoSetImageSaturation(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    (ElleviaVideoSensorKind)Module1.GetInt32(nativeAction, "SensorType").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "Saturation").GetValueOrDefault());
                // The generic properties are copied onto the finished object.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
    #endregion Class Definition
}
