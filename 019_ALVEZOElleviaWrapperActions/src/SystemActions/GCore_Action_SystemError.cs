/*
 * Reports a system error as a managed action with code ac_SystemError: a message source, a message
 * code, an optional Windows error number, a description and an XML info string. The two enums
 * cross the native boundary as ints and are cast back on decode, while WindowsError stays nullable
 * in both directions. GCore_Action_SystemInfo uses the same names for Source, Message, Description
 * and XMLInfo but has no WindowsError and its own action code.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    public class GCore_Action_SystemError : ElleviaAction
    {
        private ElleviaPlcMessageSource mSource;
        private ElleviaPlcMessageCode mMessage;
        /// <summary>
        /// Nullable so that a missing Windows error stays distinct from an error number of 0.
        /// </summary>
        private Nullable<int> mWindowsError;
        private string mDescription;
        private string mXMLInfo;


        public GCore_Action_SystemError(ElleviaPlcMessageSource initSource, ElleviaPlcMessageCode initMessage, Nullable<int> initWindowsError, string initDescription, string initXMLInfo) : base()
        {
            ActionCode = GCoreActionCode.ac_SystemError;

            mSource = initSource;
            mMessage = initMessage;
            mWindowsError = initWindowsError;
            mDescription = initDescription;
            mXMLInfo = initXMLInfo;
        }


        /// <summary>
        /// I: ls_Source/ls_Message/ls_WindowsError
        /// </summary>
        public ElleviaPlcMessageSource aSource
        {
            get { return mSource; }
            set { mSource = value; }
        }


        /// <summary>
        /// I: ls_Source/ls_Message/ls_WindowsError
        /// </summary>
        public ElleviaPlcMessageCode aMessage
        {
            get { return mMessage; }
            set { mMessage = value; }
        }


        /// <summary>
        /// I: ls_Source/ls_Message/ls_WindowsError (may be NULL if not available)
        /// </summary>
        public Nullable<int> aWindowsError
        {
            get { return mWindowsError; }
            set { mWindowsError = value; }
        }

        
        /// <summary>
        /// SZ255: ls_Source/ls_Message; ls_Description=SysAdminDescription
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
            // A null native action skips all five parameters and is returned as null.
            if (nativeAction != null)
            {
                // Source and Message are sent as their int values and cast back in
                // FromNativeAction, so their enum numbering is what the native side stores.
                Module1.SetParameter(nativeAction, "Source", (int)aSource);
                Module1.SetParameter(nativeAction, "Message", (int)aMessage);
                // The nullable is passed as is, so null reaches the native action rather than 0.
                Module1.SetParameter(nativeAction, "WindowsError", aWindowsError);
                Module1.SetParameter(nativeAction, "Description", aDescription);
                Module1.SetParameter(nativeAction, "XMLInfo", aXMLInfo);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_SystemError; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_SystemError FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SystemError))
            {
                // Source and Message become enum value 0 when missing, and the casts accept any
                // int; WindowsError skips GetValueOrDefault, so a stored 5 decodes to 5 and a
                // missing one to null; the two strings are kept as GetString returns them.
                GCore_Action_SystemError action = new GCore_Action_SystemError(
                    (ElleviaPlcMessageSource)Module1.GetInt32(nativeAction, "Source").GetValueOrDefault(),
                    (ElleviaPlcMessageCode)Module1.GetInt32(nativeAction, "Message").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "WindowsError"),
                    Module1.GetString(nativeAction, "Description"),
                    Module1.GetString(nativeAction, "XMLInfo"));
                // Properties is copied from the same native action after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
