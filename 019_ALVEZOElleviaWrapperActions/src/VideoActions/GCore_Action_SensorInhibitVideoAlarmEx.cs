/*
 * Holds a channel, a sensor kind, five optional area, cell, group, zone and cycle values, and an
 * alarm rect for an action stamped ac_SensorInhibitVideoAlarm, and converts them to and from a
 * native action. The optional enums are widened to int? for SetParameter and narrowed back from
 * GetInt32 without GetValueOrDefault, so a null result stays null instead of turning into 0. The
 * sensor kind is not nullable and becomes (ElleviaVideoSensorKind)0 when it is missing. The
 * constructor and FromNativeAction use the same code, which keeps decoding consistent with
 * encoding.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
    #region Class Definition
    /// <summary>
    /// <para>Declaration of the class GCore_Action_SensorInhibitVideoAlarmEx.</para> 
    /// </summary>
    /// 
    /// <summary>
    /// <para>This class inherits from ElleviaAction.</para>
    /// </summary>
    public class GCore_Action_SensorInhibitVideoAlarmEx : ElleviaAction {
        #region Private fields
        private ElleviaMediaChannelID _aChannel;
        private ElleviaVideoSensorKind _aSensorType;
        /// <summary>
        /// Null means no area was given; ToNativeAction passes it on as int?, so the null reaches
        /// SetParameter unchanged.
        /// </summary>
        private ElleviaADArea? _aADArea;
        /// <summary>
        /// Nullable cell number; unlike the non-nullable ints elsewhere, a null read from the
        /// native action is kept.
        /// </summary>
        private int? _aADCell;
        /// <summary>
        /// Nullable group; it goes through the same int? conversion as the area and cycle values.
        /// </summary>
        private ElleviaVMDGroup? _aVMDGroup;
        private int? _aVMDZone;
        private ElleviaVMDCycle? _aVMDCycle;
        /// <summary>
        /// The alarm rect is not nullable and is stored and read back as GetRect returns it.
        /// </summary>
        private ElleviaRect _aAlarmArea;
        #endregion Private Fields

        #region Constructor, Destructor
        /// <summary>
        /// <para>constructor</para> 
        /// </summary>
        public GCore_Action_SensorInhibitVideoAlarmEx(
            ElleviaMediaChannelID initChannel, 
            ElleviaVideoSensorKind initSensorType, 
            ElleviaADArea? initADArea, 
            int? initADCell, 
            ElleviaVMDGroup? initVMDGroup, 
            int? initVMDZone, 
            ElleviaVMDCycle? initVMDCycle, 
            ElleviaRect initAlarmArea ) {
            // Stays false until the last assignment; if anything throws before that, the finally
            // block disposes the base object.
            bool fIsAutoDestruct = false;
            try {
				// The code has no Ex suffix, and FromNativeAction tests IsAction against this same
				// value.
				ActionCode = GCoreActionCode.ac_SensorInhibitVideoAlarm;
				_aChannel = initChannel;
				_aSensorType = initSensorType;
				// The locals are declared first, and each nullable argument is then copied through
				// its own local into its field. Nullable value types are copied on assignment, so
				// the fields do not follow the caller's variables.
				ElleviaVMDCycle? _fTempVMDCycle;
				int? _fTempVMDZone;
				ElleviaVMDGroup? _fTempVMDGroup;
				int? _fTempADCell;
				ElleviaADArea? _fTempADArea = initADArea;
				_aADArea = _fTempADArea;
				_fTempADCell = initADCell;
				_aADCell = _fTempADCell;
				_fTempVMDGroup = initVMDGroup;
				_aVMDGroup = _fTempVMDGroup;
				_fTempVMDZone = initVMDZone;
				_aVMDZone = _fTempVMDZone;
				_fTempVMDCycle = initVMDCycle;
				_aVMDCycle = _fTempVMDCycle;
				_aAlarmArea = initAlarmArea;
				// Reaching here means every field is set, so the object is not disposed.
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
        /// <para>Member variable aADArea.</para> 
        /// </summary>
        public ElleviaADArea? aADArea {
            get { return _aADArea; }
            set { _aADArea = value; }
        }
        /// <summary>
        /// <para>Member variable aADCell.</para> 
        /// </summary>
        public int? aADCell {
            get { return _aADCell; }
            set { _aADCell = value; }
        }
        /// <summary>
        /// <para>Member variable aVMDGroup.</para> 
        /// </summary>
        public ElleviaVMDGroup? aVMDGroup {
            get { return _aVMDGroup; }
            set { _aVMDGroup = value; }
        }
        /// <summary>
        /// <para>Member variable aVMDZone.</para> 
        /// </summary>
        public int? aVMDZone {
            get { return _aVMDZone; }
            set { _aVMDZone = value; }
        }
        /// <summary>
        /// <para>Member variable aVMDCycle.</para> 
        /// </summary>
        public ElleviaVMDCycle? aVMDCycle {
            get { return _aVMDCycle; }
            set { _aVMDCycle = value; }
        }
        /// <summary>
        /// <para>Member variable aAlarmArea.</para> 
        /// </summary>
        public ElleviaRect aAlarmArea {
            get { return _aAlarmArea; }
            set { _aAlarmArea = value; }
        }
        #endregion Properties
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                Module1.SetParameter(nativeAction, "SensorType", (int)aSensorType);
                // The int? cast keeps null as null and maps a present enum to its int; for
                // example, an aADArea of null is written as a null int? rather than 0.
                Module1.SetParameter(nativeAction, "ADArea", (int?)aADArea);
                Module1.SetParameter(nativeAction, "ADCell", aADCell);
                Module1.SetParameter(nativeAction, "VMDGroup", (int?)aVMDGroup);
                Module1.SetParameter(nativeAction, "VMDZone", aVMDZone);
                Module1.SetParameter(nativeAction, "VMDCycle", (int?)aVMDCycle);
                Module1.SetParameter(nativeAction, "AlarmArea", aAlarmArea);
            }
            // May be null if Module1 could not create the native action; the caller owns whatever
            // is returned.
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_SensorInhibitVideoAlarmEx; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_SensorInhibitVideoAlarmEx FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only native actions carrying ac_SensorInhibitVideoAlarm are decoded; anything else
            // returns null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SensorInhibitVideoAlarm))
            {
                // The three nullable enum casts and the two int? reads skip GetValueOrDefault, so
                // a null from GetInt32 stays null in the field; only SensorType is forced to a
                // value.
                GCore_Action_SensorInhibitVideoAlarmEx action = new GCore_Action_SensorInhibitVideoAlarmEx(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    (ElleviaVideoSensorKind)Module1.GetInt32(nativeAction, "SensorType").GetValueOrDefault(),
                    (ElleviaADArea?)Module1.GetInt32(nativeAction, "ADArea"),
                    Module1.GetInt32(nativeAction, "ADCell"),
                    (ElleviaVMDGroup?)Module1.GetInt32(nativeAction, "VMDGroup"),
                    Module1.GetInt32(nativeAction, "VMDZone"),
                    (ElleviaVMDCycle?)Module1.GetInt32(nativeAction, "VMDCycle"),
                    Module1.GetRect(nativeAction, "AlarmArea"));
                // The generic properties are copied from the native action after the typed values
                // are in place.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
    #endregion Class Definition
}
