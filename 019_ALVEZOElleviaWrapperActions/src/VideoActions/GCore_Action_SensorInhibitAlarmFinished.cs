/*
 * Carries a channel and a sensor kind for an ac_SensorInhibitAlarmFinished action, converting them
 * to a native action with the enum written as an int and back again, where a missing sensor value
 * decodes as (ElleviaVideoSensorKind)0.
 */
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
        private ElleviaMediaChannelID _aChannel;
        /// <summary>
        /// Stored without a check; an int that no enum member names still casts into this field on
        /// decoding.
        /// </summary>
        private ElleviaVideoSensorKind _aSensorType;
        #endregion Private Fields

        #region Constructor, Destructor
        /// <summary>
        /// <para>constructor</para> 
        /// </summary>
        public GCore_Action_SensorInhibitAlarmFinished(ElleviaMediaChannelID initChannel, ElleviaVideoSensorKind initSensorType ) {
            // The flag guards the constructor: it stays false if a step throws, and the finally
            // block then disposes the base object.
            bool fIsAutoDestruct = false;
            try {
				// This must match the code FromNativeAction passes to Module1.IsAction, or
				// decoding would return null.
				ActionCode = GCoreActionCode.ac_SensorInhibitAlarmFinished;
				_aChannel = initChannel;
				_aSensorType = initSensorType;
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
        #endregion Properties
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // When Module1 cannot create the native action, the null result is returned and no
            // parameters are set.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                // The enum is converted to its underlying int, since FromNativeAction reads
                // "SensorType" with GetInt32.
                Module1.SetParameter(nativeAction, "SensorType", (int)aSensorType);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_SensorInhibitAlarmFinished; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_SensorInhibitAlarmFinished FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // A native action of a different type is not decoded; the method returns null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SensorInhibitAlarmFinished))
            {
                GCore_Action_SensorInhibitAlarmFinished action = new GCore_Action_SensorInhibitAlarmFinished(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    (ElleviaVideoSensorKind)Module1.GetInt32(nativeAction, "SensorType").GetValueOrDefault());
                // Runs after the constructor, so the native action's generic properties are
                // attached to a fully built object.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
    #endregion Class Definition
}
