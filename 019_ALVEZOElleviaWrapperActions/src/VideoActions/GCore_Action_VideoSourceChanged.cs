/*
 * Carries a channel and three enums, signal norm, signal type and interlace type, for an
 * ac_VideoSourceChanged action. ToNativeAction writes each enum as its int value under its own
 * key. FromNativeAction casts the ints back without range checks, using 0 for any that are
 * missing. The native action's generic properties are then attached to the new object.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
    #region Class Definition
    /// <summary>
    /// <para>Declaration of the class GCore_Action_VideoSourceChanged.</para> 
    /// </summary>
    /// 
    /// <summary>
    /// <para>This class inherits from ElleviaAction.</para>
    /// </summary>
    public class GCore_Action_VideoSourceChanged : ElleviaAction {
        #region Private fields
        private ElleviaMediaChannelID _aChannel;
        /// <summary>
        /// Like the signal type and interlace type, this accepts any int cast from the native
        /// action, and a missing value decodes as 0.
        /// </summary>
        private ElleviaVideoSignalNorm _aSignalNorm;
        private ElleviaVideoSignalType _aSignalType;
        private ElleviaVideoInterlaceType _aInterlaceType;
        #endregion Private Fields

        #region Constructor, Destructor
        /// <summary>
        /// <para>constructor</para> 
        /// </summary>
        public GCore_Action_VideoSourceChanged(
            ElleviaMediaChannelID initChannel, 
            ElleviaVideoSignalNorm initSignalNorm, 
            ElleviaVideoSignalType initSignalType, 
            ElleviaVideoInterlaceType initInterlaceType ) {
            // If anything throws before the flag is set, the finally block disposes the base
            // object and the exception continues.
            bool fIsAutoDestruct = false;
            try {
				// This must equal the code FromNativeAction checks, or decoding would return null.
				ActionCode = GCoreActionCode.ac_VideoSourceChanged;
				_aChannel = initChannel;
				_aSignalNorm = initSignalNorm;
				_aSignalType = initSignalType;
				_aInterlaceType = initInterlaceType;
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
        /// <para>Member variable aSignalNorm.</para> 
        /// </summary>
        public ElleviaVideoSignalNorm aSignalNorm {
            get { return _aSignalNorm; }
            set { _aSignalNorm = value; }
        }
        /// <summary>
        /// <para>Member variable aSignalType.</para> 
        /// </summary>
        public ElleviaVideoSignalType aSignalType {
            get { return _aSignalType; }
            set { _aSignalType = value; }
        }
        /// <summary>
        /// <para>Member variable aInterlaceType.</para> 
        /// </summary>
        public ElleviaVideoInterlaceType aInterlaceType {
            get { return _aInterlaceType; }
            set { _aInterlaceType = value; }
        }
        #endregion Properties
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // If the native action is null, the three enum writes are skipped and null is
            // returned.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                // Each enum is cast to int because decoding reads it back with GetInt32 under the
                // same key.
                Module1.SetParameter(nativeAction, "SignalNorm", (int)aSignalNorm);
                Module1.SetParameter(nativeAction, "SignalType", (int)aSignalType);
                Module1.SetParameter(nativeAction, "InterlaceType", (int)aInterlaceType);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_VideoSourceChanged; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_VideoSourceChanged FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // A native action with another code returns null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VideoSourceChanged))
            {
                // Example: a native action with no "InterlaceType" yields
                // (ElleviaVideoInterlaceType)0, while the other two enums keep their stored ints
                // even if no member names them.
                GCore_Action_VideoSourceChanged action = new GCore_Action_VideoSourceChanged(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    (ElleviaVideoSignalNorm)Module1.GetInt32(nativeAction, "SignalNorm").GetValueOrDefault(),
                    (ElleviaVideoSignalType)Module1.GetInt32(nativeAction, "SignalType").GetValueOrDefault(),
                    (ElleviaVideoInterlaceType)Module1.GetInt32(nativeAction, "InterlaceType").GetValueOrDefault());
                // The generic properties are assigned after the enums are set.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
    #endregion Class Definition
}
