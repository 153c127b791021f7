namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Reports system information: its source, a message code, a description and XML info, with no
    /// Windows error field, unlike the error report.
    /// </summary>
    public class GCore_Action_SystemInfo : ElleviaAction
    {
        private ElleviaPlcMessageSource mSource;
        private ElleviaPlcMessageCode mMessage;
        private string mDescription;
        private string mXMLInfo;


        public GCore_Action_SystemInfo(ElleviaPlcMessageSource initSource, ElleviaPlcMessageCode initMessage, string initDescription, string initXMLInfo) : base()
        {
            // The message code is fixed by the class.
            ActionCode = GCoreActionCode.ac_SystemInfo;

            mSource = initSource;
            mMessage = initMessage;
            // The description length is not checked here; the property comment refers to a 255
            // limit.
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
    }
}
