/*
 * Carries a channel, a time and an int gap for an ac_VideoRestored action, writing them to a
 * native action and reading them back, where a missing time becomes default(DateTimeOffset) and a
 * missing gap becomes 0.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
    #region Class Definition
    /// <summary>
    /// <para>Declaration of the class GCore_Action_VideoRestored.</para> 
    /// </summary>
    /// 
    /// <summary>
    /// <para>This class inherits from ElleviaAction.</para>
    /// </summary>
    public class GCore_Action_VideoRestored : ElleviaAction {
        #region Private fields
        private ElleviaMediaChannelID _aChannel;
        /// <summary>
        /// A struct value copied through a local in the constructor, so it is independent of the
        /// caller's variable.
        /// </summary>
        private DateTimeOffset _aTime;
        /// <summary>
        /// No range check; a negative or zero gap is stored and sent as given, and decoding gives 0
        /// when the value is absent.
        /// </summary>
        private int _aGap;
        #endregion Private Fields

        #region Constructor, Destructor
        /// <summary>
        /// <para>constructor</para> 
        /// </summary>
        public GCore_Action_VideoRestored(ElleviaMediaChannelID initChannel, DateTimeOffset initTime, int initGap ) {
            // If an assignment throws while this is false, the finally block disposes the base
            // object.
            bool fIsAutoDestruct = false;
            try {
				// FromNativeAction decodes only native actions with this code.
				ActionCode = GCoreActionCode.ac_VideoRestored;
				_aChannel = initChannel;
				DateTimeOffset _fTempTime = initTime;
				_aTime = _fTempTime;
				_aGap = initGap;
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
        /// <para>Member variable aTime.</para> 
        /// </summary>
        public DateTimeOffset aTime {
            get { return _aTime; }
            set { _aTime = value; }
        }
        /// <summary>
        /// <para>Member variable aGap.</para> 
        /// </summary>
        public int aGap {
            get { return _aGap; }
            set { _aGap = value; }
        }
        #endregion Properties
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null native action is returned directly, with no parameters set.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                // The key names must match those read in FromNativeAction for the values to
                // return.
                Module1.SetParameter(nativeAction, "Time", aTime);
                Module1.SetParameter(nativeAction, "Gap", aGap);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_VideoRestored; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_VideoRestored FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Any other action type gives null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VideoRestored))
            {
                // GetValueOrDefault collapses missing values, so a native action without "Gap"
                // yields aGap 0.
                GCore_Action_VideoRestored action = new GCore_Action_VideoRestored(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetDateTime(nativeAction, "Time").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "Gap").GetValueOrDefault());
                // The generic properties are copied once the typed fields are set.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
    #endregion Class Definition
}
