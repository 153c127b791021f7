/*
 * Reports system information as a managed action with code ac_SystemInfo: a message source, a
 * message code, a description and an XML info string, converted to and from a native
 * CElleviaAction through Module1. The two enums cross as ints and are cast back on decode, the
 * strings pass through unchanged. It matches GCore_Action_SystemError except for the missing
 * WindowsError and its action code.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    public class GCore_Action_SystemInfo : ElleviaAction
    {
        private ElleviaPlcMessageSource mSource;
        private ElleviaPlcMessageCode mMessage;
        private string mDescription;
        private string mXMLInfo;


        public GCore_Action_SystemInfo(ElleviaPlcMessageSource initSource, ElleviaPlcMessageCode initMessage, string initDescription, string initXMLInfo) : base()
        {
            ActionCode = GCoreActionCode.ac_SystemInfo;

            mSource = initSource;
            mMessage = initMessage;
            mDescription = initDescription;
            mXMLInfo = initXMLInfo;
        }


        /// <summary>
        /// I: ls_Source/ls_Message
        /// </summary>
        public ElleviaPlcMessageSource aSource
        {
            get { return mSource; }
            set { mSource = value; }
        }


        /// <summary>
        /// I: ls_Source/ls_Message
        /// </summary>
        public ElleviaPlcMessageCode aMessage
        {
            get { return mMessage; }
            set { mMessage = value; }
        }


        /// <summary>
        /// SZ255: ls_Source/ls_Message/ls_Description
        /// </summary>
        public string aDescription
        {
            get { return mDescription; }
            set { mDescription = value; }
        }


        /// <summary>
        /// XMLinfo placeholder; currently unused; default: EMPTY;
        /// </summary>
        public string aXMLInfo
        {
            get { return mXMLInfo; }
            set { mXMLInfo = value; }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            // If CreateNativeAction returns null, none of the four parameters is written and null
            // is returned.
            if (nativeAction != null)
            {
                // Source and Message are written as ints, so FromNativeAction must cast them back
                // to the same enum types.
                Module1.SetParameter(nativeAction, "Source", (int)aSource);
                Module1.SetParameter(nativeAction, "Message", (int)aMessage);
                Module1.SetParameter(nativeAction, "Description", aDescription);
                Module1.SetParameter(nativeAction, "XMLInfo", aXMLInfo);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_SystemInfo; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_SystemInfo FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SystemInfo))
            {
                // Source and Message fall back to enum value 0 when missing, and any int is
                // accepted by the casts; Description and XMLInfo are taken as GetString returns
                // them.
                GCore_Action_SystemInfo action = new GCore_Action_SystemInfo(
                    (ElleviaPlcMessageSource)Module1.GetInt32(nativeAction, "Source").GetValueOrDefault(),
                    (ElleviaPlcMessageCode)Module1.GetInt32(nativeAction, "Message").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "Description"),
                    Module1.GetString(nativeAction, "XMLInfo"));
                // Properties is not a constructor argument and is copied from the native action
                // afterwards.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
