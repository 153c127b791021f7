/*
 * Carries a channel, a sensor kind and an armed flag for an ac_VCASetArmed action, converting the
 * enum to an int for the native action and back, with (ElleviaVideoSensorKind)0 and false as the
 * results for missing values.
 */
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
        private ElleviaMediaChannelID _aChannel;
        /// <summary>
        /// Cast back from an int without a range check, so unnamed enum values pass through.
        /// </summary>
        private ElleviaVideoSensorKind _aSensorType;
        /// <summary>
        /// One-byte bool for native callers; a missing "Armed" decodes as false.
        /// </summary>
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
            // If construction throws early, the finally block disposes the base object before the
            // exception propagates.
            bool fIsAutoDestruct = false;
            try {
				// FromNativeAction matches against this same code.
				ActionCode = GCoreActionCode.ac_VCASetArmed;
				_aChannel = initChannel;
				_aSensorType = initSensorType;
				_aArmed = initArmed;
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
        /// <para>Member variable aArmed.</para> 
        /// </summary>
        public bool aArmed {
            [return:MarshalAs(UnmanagedType.U1)] get { return _aArmed; }
            [param:MarshalAs(UnmanagedType.U1)] set { _aArmed = value; }
        }
        #endregion Properties
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null native action skips all writes and is returned as null.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                // The enum is written as an int, which is what GetInt32 reads back.
                Module1.SetParameter(nativeAction, "SensorType", (int)aSensorType);
                Module1.SetParameter(nativeAction, "Armed", aArmed);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_VCASetArmed; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_VCASetArmed FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Any other action type returns null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCASetArmed))
            {
                GCore_Action_VCASetArmed action = new GCore_Action_VCASetArmed(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    (ElleviaVideoSensorKind)Module1.GetInt32(nativeAction, "SensorType").GetValueOrDefault(),
                    Module1.GetBoolean(nativeAction, "Armed").GetValueOrDefault());
                // The generic properties are attached once the typed values are set.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
    #endregion Class Definition
}
