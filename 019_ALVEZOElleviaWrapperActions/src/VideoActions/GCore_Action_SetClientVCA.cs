/*
 * Carries a channel, a client VCA type and an enabled flag for an ac_SetClientVCA action, sending
 * the enum as an int and the bool as is to a native action, and restoring them with
 * (ElleviaGTectClientVCAType)0 and false as the fallbacks for missing values.
 */
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
    #region Class Definition
    /// <summary>
    /// <para>Declaration of the class GCore_Action_SetClientVCA.</para> 
    /// </summary>
    /// 
    /// <summary>
    /// <para>This class inherits from ElleviaAction.</para>
    /// </summary>
    public class GCore_Action_SetClientVCA : ElleviaAction {
        #region Private fields
        private ElleviaMediaChannelID _aChannel;
        /// <summary>
        /// Any int read back is cast into this enum without a range check.
        /// </summary>
        private ElleviaGTectClientVCAType _aClientVCAType;
        /// <summary>
        /// The bool is marshalled as one byte through the parameter and accessor attributes;
        /// decoding a missing "Enabled" value gives false.
        /// </summary>
        private bool _aEnabled;
        #endregion Private Fields

        #region Constructor, Destructor
        /// <summary>
        /// <para>constructor</para> 
        /// </summary>
        public GCore_Action_SetClientVCA(
            ElleviaMediaChannelID initChannel, 
            ElleviaGTectClientVCAType initClientVCAType, 
            [MarshalAs(UnmanagedType.U1)]bool initEnabled ) {
            // If construction throws before the flag is set, the finally block disposes the base
            // object.
            bool fIsAutoDestruct = false;
            try {
				// FromNativeAction decodes only actions with this code.
				ActionCode = GCoreActionCode.ac_SetClientVCA;
				_aChannel = initChannel;
				_aClientVCAType = initClientVCAType;
				_aEnabled = initEnabled;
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
        /// <para>Member variable aClientVCAType.</para> 
        /// </summary>
        public ElleviaGTectClientVCAType aClientVCAType {
            get { return _aClientVCAType; }
            set { _aClientVCAType = value; }
        }
        /// <summary>
        /// <para>Member variable aEnabled.</para> 
        /// </summary>
        public bool aEnabled {
            [return:MarshalAs(UnmanagedType.U1)] get { return _aEnabled; }
            [param:MarshalAs(UnmanagedType.U1)] set { _aEnabled = value; }
        }
        #endregion Properties
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null native action is returned without setting parameters.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                // The enum is sent as its int value and read back with GetInt32 under the same
                // key.
                Module1.SetParameter(nativeAction, "ClientVCAType", (int)aClientVCAType);
                Module1.SetParameter(nativeAction, "Enabled", aEnabled);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_SetClientVCA; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_SetClientVCA FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Returns null for any other action code.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SetClientVCA))
            {
                GCore_Action_SetClientVCA action = new GCore_Action_SetClientVCA(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    (ElleviaGTectClientVCAType)Module1.GetInt32(nativeAction, "ClientVCAType").GetValueOrDefault(),
                    Module1.GetBoolean(nativeAction, "Enabled").GetValueOrDefault());
                // Copies the generic properties after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
    #endregion Class Definition
}
