using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
    #region Class Definition
    /// <summary>
    /// <para>Declaration of the class GCore_Action_VideoInterrupted.</para> 
    /// </summary>
    /// 
    /// <summary>
    /// <para>This class inherits from ElleviaAction.</para>
    /// </summary>
    public class GCore_Action_VideoInterrupted : ElleviaAction {
        #region Private fields
        /// <summary>
        /// The time is a DateTimeOffset kept with the caller's offset.
        /// </summary>
        private ElleviaMediaChannelID _aChannel;
        private DateTimeOffset _aTime;
        #endregion Private Fields

        #region Constructor, Destructor
        /// <summary>
        /// <para>constructor</para> 
        /// </summary>
        public GCore_Action_VideoInterrupted(ElleviaMediaChannelID initChannel, DateTimeOffset initTime ) {
            // The flag is set after the channel and time are both assigned.
            bool fIsAutoDestruct = false;
            try {
				ActionCode = GCoreActionCode.ac_VideoInterrupted;
				_aChannel = initChannel;
				// The value-type copy through the local leaves the instant and offset unchanged.
				DateTimeOffset _fTempTime = initTime;
				_aTime = _fTempTime;
				fIsAutoDestruct = true;
            } finally {
                // The base is disposed only when the try block did not complete.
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
        /// <para>Member variable aTime.</para> 
        /// </summary>
        public DateTimeOffset aTime {
            get { return _aTime; }
            set { _aTime = value; }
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
                Module1.SetParameter(nativeAction, "Time", aTime);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_VideoInterrupted; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_VideoInterrupted FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VideoInterrupted))
            {
                GCore_Action_VideoInterrupted action = new GCore_Action_VideoInterrupted(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetDateTime(nativeAction, "Time").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
    #endregion Class Definition
}
