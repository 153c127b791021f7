namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
    #region Class Definition
    /// <summary>
    /// <para>Declaration of the class GCore_Action_VCAStatusRequest.</para> 
    /// </summary>
    /// 
    /// <summary>
    /// <para>This class inherits from ElleviaAction.</para>
    /// </summary>
    public class GCore_Action_VCAStatusRequest : ElleviaAction {
        #region Private fields
        /// <summary>
        /// The request carries no armed flag. The matching answer type adds one.
        /// </summary>
        private ElleviaMediaChannelID _aChannel;
        private ElleviaVideoSensorKind _aSensorType;
        #endregion Private Fields

        #region Constructor, Destructor
        /// <summary>
        /// <para>constructor</para> 
        /// </summary>
        public GCore_Action_VCAStatusRequest(ElleviaMediaChannelID initChannel, ElleviaVideoSensorKind initSensorType ) {
            // The flag is set after both fields are assigned. A throw before then triggers the
            // base dispose.
            bool fIsAutoDestruct = false;
            try {
				ActionCode = GCoreActionCode.ac_VCAStatusRequest;
				_aChannel = initChannel;
				_aSensorType = initSensorType;
				fIsAutoDestruct = true;
            } finally {
                // Disposal happens only when construction stopped early.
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
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                Module1.SetParameter(nativeAction, "SensorType", (int)aSensorType);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_VCAStatusRequest; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_VCAStatusRequest FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCAStatusRequest))
            {
                GCore_Action_VCAStatusRequest action = new GCore_Action_VCAStatusRequest(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    (ElleviaVideoSensorKind)Module1.GetInt32(nativeAction, "SensorType").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
    #endregion Class Definition
}
