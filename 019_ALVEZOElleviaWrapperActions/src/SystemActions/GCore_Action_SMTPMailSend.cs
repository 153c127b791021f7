/*
 * Holds the parts of a mail (subject, To, Cc and body) plus an ElleviaMediaChannelID as a managed
 * action with code ac_SMTPMailSend, and converts it to and from a native CElleviaAction through
 * Module1. The four strings are written and read under their own names, and the channel uses the
 * media-channel reader. ToNativeAction sends the current property values, so fields changed
 * through the setters after construction are the ones written.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    public class GCore_Action_SMTPMailSend : ElleviaAction
    {
        private string mSubject;
        /// <summary>
        /// To and Cc are single strings; this class does no splitting or checking of addresses, so
        /// any format is passed on as given.
        /// </summary>
        private string mTo;
        private string mCc;
        private string mBody;
        private ElleviaMediaChannelID mChannel;


        public GCore_Action_SMTPMailSend(string initSubject, string initTo, string initCc, string initBody, ElleviaMediaChannelID initChannel)
            : base()
        {
            ActionCode = GCoreActionCode.ac_SMTPMailSend;

            mSubject = initSubject;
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
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            // A null native action skips all five parameters and is returned as null.
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Subject", aSubject);
                Module1.SetParameter(nativeAction, "To", aTo);
                Module1.SetParameter(nativeAction, "Cc", aCc);
                Module1.SetParameter(nativeAction, "Body", aBody);
                Module1.SetParameter(nativeAction, "Channel", aChannel);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_SMTPMailSend; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_SMTPMailSend FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SMTPMailSend))
            {
                // Four string arguments sit side by side, so their order here must follow the
                // constructor's Subject, To, Cc, Body; a swap would compile and move, say, the
                // body into the subject.
                GCore_Action_SMTPMailSend action = new GCore_Action_SMTPMailSend(
                    Module1.GetString(nativeAction, "Subject"),
                    Module1.GetString(nativeAction, "To"),
                    Module1.GetString(nativeAction, "Cc"),
                    Module1.GetString(nativeAction, "Body"),
                    Module1.GetMediaChannel(nativeAction, "Channel"));
                // Properties is not a constructor argument and is copied from the native action
                // afterwards.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
