namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Command to send an SMTP mail with subject, recipients, copy recipients, body and a media
    /// channel.
    /// </summary>
    public class GCore_Action_SMTPMailSend : ElleviaAction
    {
        private string mSubject;
        private string mTo;
        private string mCc;
        private string mBody;
        private ElleviaMediaChannelID mChannel;


        public GCore_Action_SMTPMailSend(string initSubject, string initTo, string initCc, string initBody, ElleviaMediaChannelID initChannel)
            : base()
        {
            ActionCode = GCoreActionCode.ac_SMTPMailSend;

            mSubject = initSubject;
            // Recipient strings are stored as given; no address parsing or splitting is done here.
            mTo = initTo;
            mCc = initCc;
            mBody = initBody;
            mChannel = initChannel;
        }



        public string aSubject
        {
            get { return mSubject; }
            set { mSubject = value; }
        }

        public string aTo
        {
            get { return mTo; }
            set { mTo = value; }
        }

        public string aCc
        {
            get { return mCc; }
            set { mCc = value; }
        }

        public string aBody
        {
            get { return mBody; }
            set { mBody = value; }
        }

        public ElleviaMediaChannelID aChannel
        {
            get { return mChannel; }
            set { mChannel = value; }
        }
    }
}
