/*
 * Carries a channel, a sensor kind and an armed flag for an ac_VCAStatusAnswer action, writing
 * them to a native action with the enum as an int and reading them back with 0 and false as the
 * defaults for missing values.
 */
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
        private ElleviaMediaChannelID _aChannel;
        /// <summary>
        /// No range check on this enum; whatever int the native action holds is cast into it.
        /// </summary>
        private ElleviaVideoSensorKind _aSensorType;
        /// <summary>
        /// Marshalled as one byte through the attributes; decoding a missing value gives false, so
        /// false and absent look alike.
        /// </summary>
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
            // The flag lets the finally block dispose the base object only when the try block did
            // not finish.
            bool fIsAutoDestruct = false;
            try {
				// The same code is tested in FromNativeAction, so the two stay in agreement.
				ActionCode = GCoreActionCode.ac_VCAStatusAnswer;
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
            // Returns null without writing parameters if no native action was created.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                // The key and int conversion match what FromNativeAction reads.
                Module1.SetParameter(nativeAction, "SensorType", (int)aSensorType);
                Module1.SetParameter(nativeAction, "Armed", aArmed);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_VCAStatusAnswer; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_VCAStatusAnswer FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // A different action code makes this return null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCAStatusAnswer))
            {
                GCore_Action_VCAStatusAnswer action = new GCore_Action_VCAStatusAnswer(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    (ElleviaVideoSensorKind)Module1.GetInt32(nativeAction, "SensorType").GetValueOrDefault(),
                    Module1.GetBoolean(nativeAction, "Armed").GetValueOrDefault());
                // The generic properties are copied after the constructor has run.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
    #endregion Class Definition
}
