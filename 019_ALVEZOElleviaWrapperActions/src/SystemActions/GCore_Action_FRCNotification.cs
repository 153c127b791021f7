using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Wraps an FRC notification; the parameter is optional and the XML info is carried through as
    /// given.
    /// </summary>
    public class GCore_Action_FRCNotification : ElleviaAction
    {
        private ElleviaPlcFRCNotification mNotification;
        private Nullable<int> mParam;
        private string mDescription;
        private string mXMLInfo;


        public GCore_Action_FRCNotification(ElleviaPlcFRCNotification initNotification, Nullable<int> initParam, string initDescription, string initXMLInfo)
            : base()
        {
            // Fixes the message code for this wrapper; callers never choose it.
            ActionCode = GCoreActionCode.ac_FRCNotification;

            mNotification = initNotification;
            // A null parameter means no value is sent for it, which differs from zero.
            mParam = initParam;
            mDescription = initDescription;
            mXMLInfo = initXMLInfo;
        }



        /// <summary>
        /// I: ls_Operation/ls_Notification
        /// </summary>
        public ElleviaPlcFRCNotification aNotification
        {
            get { return mNotification; }
            set { mNotification = value; }
        }


        /// <summary>
        /// I: ls_Operation/ls_Param
        /// </summary>
        public Nullable<int> aParam
        {
            get { return mParam; }
            set { mParam = value; }
        }


        /// <summary>
        /// SZ255: ls_Operation/ls_Description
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
            // No check is made on the XML info here; whatever string is set is kept as is,
            // including null.
            get { return mXMLInfo; }
            set { mXMLInfo = value; }
        }
    }
}
