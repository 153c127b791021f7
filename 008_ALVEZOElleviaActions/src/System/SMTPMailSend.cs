/*
 * Wraps the SMTPMailSend action as typed properties over the base class's Parameters collection,
 * where each value sits under a string key. Each property reads and writes through one key, and
 * the matching ...Exists method checks that same key, so a caller can test for a value before
 * reading it. An instance is built from values, built empty, or built around an existing native
 * action.
 */
using System;

namespace ALVEZO.Ellevia.Actions.System
{
	/// <summary>
    /// Can be used to send an e-mail
    /// </summary>
    public class SMTPMailSend : ElleviaAction
    {
	   /// <summary>
	   /// After the base is built with the action name, this sets Subject, To, Cc and Body through
	   /// their setters. Channel is left unset here and must be assigned separately when it is
	   /// needed.
	   /// </summary>
	   public SMTPMailSend(string Subject, string To, string Cc, string Body)
            : base("SMTPMailSend")
        {
		    this.Subject = Subject;
		    this.To = To;
		    this.Cc = Cc;
		    this.Body = Body;

        }

        public SMTPMailSend() : base("SMTPMailSend") { }
        public SMTPMailSend(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


		public Boolean SubjectExists() { return Parameters["Subject"].Exists(); }

		/// <summary>
        /// e-mail subject
        /// </summary>
        public string Subject
        {
		    get { return Parameters["Subject"].AsString(); }
		    set { Parameters["Subject"].SetAsString(value); }
        }

		public Boolean ToExists() { return Parameters["To"].Exists(); }

		/// <summary>
        /// email addresses
        /// </summary>
        public string To
        {
		    get { return Parameters["To"].AsString(); }
		    set { Parameters["To"].SetAsString(value); }
        }

		public Boolean CcExists() { return Parameters["Cc"].Exists(); }

		/// <summary>
        /// email addresses
        /// </summary>
        public string Cc
        {
		    get { return Parameters["Cc"].AsString(); }
		    set { Parameters["Cc"].SetAsString(value); }
        }

		public Boolean BodyExists() { return Parameters["Body"].Exists(); }

		/// <summary>
        /// containing HTML-Code, is converted to HTML and sent
        /// </summary>
        public string Body
        {
		    get { return Parameters["Body"].AsString(); }
		    set { Parameters["Body"].SetAsString(value); }
        }

		public Boolean ChannelExists() { return Parameters["Channel"].Exists(); }

		/// <summary>
        /// channel number (optional)
        /// </summary>
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel
        {
		    // Channel uses the media-channel accessors rather than the string ones, so it is
		    // stored as a TPlcMediaChannelID value under the "Channel" key.
		    get { return Parameters["Channel"].AsMediaChannel(); }
		    set { Parameters["Channel"].SetAsMediaChannel(value); }
        }




	}
}
