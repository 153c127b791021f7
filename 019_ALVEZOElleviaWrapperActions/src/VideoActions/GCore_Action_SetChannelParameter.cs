/*
 * Carries a channel plus identifier, key and value strings for an ac_SetChannelParameter action,
 * writing each under its own name into a native action and reading the strings back exactly as
 * GetString returns them, with no default substitution.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
    #region Class Definition
    /// <summary>
    /// <para>Declaration of the class GCore_Action_SetChannelParameter.</para> 
    /// </summary>
    /// 
    /// <summary>
    /// <para>This class inherits from ElleviaAction.</para>
    /// </summary>
    public class GCore_Action_SetChannelParameter : ElleviaAction {
        #region Private fields
        private ElleviaMediaChannelID _aChannel;
        /// <summary>
        /// None of the three strings is checked for null or emptiness, either when constructed or
        /// when decoded.
        /// </summary>
        private string _aIdentifier;
        private string _aKey;
        private string _aValue;
        #endregion Private Fields

        #region Constructor, Destructor
        /// <summary>
        /// <para>constructor</para> 
        /// </summary>
        public GCore_Action_SetChannelParameter(
            ElleviaMediaChannelID initChannel, 
            string initIdentifier, 
            string initKey, 
            string initValue ) {
            // Guards the constructor: if an assignment throws before the flag is set, the base
            // object is disposed in the finally block.
            bool fIsAutoDestruct = false;
            try {
				// This code is what FromNativeAction checks with Module1.IsAction before decoding.
				ActionCode = GCoreActionCode.ac_SetChannelParameter;
				_aChannel = initChannel;
				_aIdentifier = initIdentifier;
				_aKey = initKey;
				_aValue = initValue;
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
        /// <para>Member variable aIdentifier.</para> 
        /// </summary>
        public string aIdentifier {
            get { return _aIdentifier; }
            set { _aIdentifier = value; }
        }
        /// <summary>
        /// <para>Member variable aKey.</para> 
        /// </summary>
        public string aKey {
            get { return _aKey; }
            set { _aKey = value; }
        }
        /// <summary>
        /// <para>Member variable aValue.</para> 
        /// </summary>
        public string aValue {
            get { return _aValue; }
            set { _aValue = value; }
        }
        #endregion Properties
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // If the native action cannot be created, null is returned and the parameters are
            // skipped.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                // The key names written here must match those read in FromNativeAction for the
                // strings to come back.
                Module1.SetParameter(nativeAction, "Identifier", aIdentifier);
                Module1.SetParameter(nativeAction, "Key", aKey);
                Module1.SetParameter(nativeAction, "Value", aValue);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_SetChannelParameter; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_SetChannelParameter FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // A native action of another type yields null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SetChannelParameter))
            {
                // The string getters are not wrapped in GetValueOrDefault, so their results go
                // straight into the constructor.
                GCore_Action_SetChannelParameter action = new GCore_Action_SetChannelParameter(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetString(nativeAction, "Identifier"),
                    Module1.GetString(nativeAction, "Key"),
                    Module1.GetString(nativeAction, "Value"));
                // The generic property set is attached after the typed fields are filled.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
    #endregion Class Definition
}
