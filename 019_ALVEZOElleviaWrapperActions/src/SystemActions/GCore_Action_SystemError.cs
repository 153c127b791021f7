using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Reports a system error: its source, a message code, an optional Windows error number, a
    /// description and XML info.
    /// </summary>
    public class GCore_Action_SystemError : ElleviaAction
    {
        private ElleviaPlcMessageSource mSource;
        private ElleviaPlcMessageCode mMessage;
        /// <summary>
        /// The Windows error number is nullable because it may not be available; null is kept
        /// distinct from zero.
        /// </summary>
        private Nullable<int> mWindowsError;
        private string mDescription;
        private string mXMLInfo;


        public GCore_Action_SystemError(ElleviaPlcMessageSource initSource, ElleviaPlcMessageCode initMessage, Nullable<int> initWindowsError, string initDescription, string initXMLInfo) : base()
        {
            // The message code is fixed by the class.
            ActionCode = GCoreActionCode.ac_SystemError;

            mSource = initSource;
            mMessage = initMessage;
            mWindowsError = initWindowsError;
            // The description length is not checked here; the property comment refers to a 255
            // limit.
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
    }
}
