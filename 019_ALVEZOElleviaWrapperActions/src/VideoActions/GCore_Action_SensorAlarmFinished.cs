/*
 * Carries a channel and a sensor kind for an ac_SensorAlarmFinished action: ToNativeAction writes
 * the enum as an int, and FromNativeAction casts that int back, giving (ElleviaVideoSensorKind)0
 * when the native value is missing.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
    #region Class Definition
    /// <summary>
    /// <para>Declaration of the class GCore_Action_SensorAlarmFinished.</para> 
    /// </summary>
    /// 
    /// <summary>
    /// <para>This class inherits from ElleviaAction.</para>
    /// </summary>
    public class GCore_Action_SensorAlarmFinished : ElleviaAction {
        #region Private fields
        private ElleviaMediaChannelID _aChannel;
        /// <summary>
        /// Accepted without a range check, both here and when cast back from the int read in
        /// FromNativeAction.
        /// </summary>
        private ElleviaVideoSensorKind _aSensorType;
        #endregion Private Fields

        #region Constructor, Destructor
        /// <summary>
        /// <para>constructor</para> 
        /// </summary>
        public GCore_Action_SensorAlarmFinished(ElleviaMediaChannelID initChannel, ElleviaVideoSensorKind initSensorType ) {
            // If anything in the try block throws before the flag flips, the finally block
            // disposes the base object and the exception continues.
            bool fIsAutoDestruct = false;
            try {
				// FromNativeAction decodes only native actions carrying this same code.
				ActionCode = GCoreActionCode.ac_SensorAlarmFinished;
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
            // A null native action is returned untouched, with no parameters written.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                // Sent as an int under "SensorType", which is the key FromNativeAction reads back.
                Module1.SetParameter(nativeAction, "SensorType", (int)aSensorType);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_SensorAlarmFinished; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_SensorAlarmFinished FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Any other action code yields null rather than an exception.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SensorAlarmFinished))
            {
                GCore_Action_SensorAlarmFinished action = new GCore_Action_SensorAlarmFinished(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    (ElleviaVideoSensorKind)Module1.GetInt32(nativeAction, "SensorType").GetValueOrDefault());
                // The generic properties are copied after the typed fields have been set by the
                // constructor.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
    #endregion Class Definition
}
