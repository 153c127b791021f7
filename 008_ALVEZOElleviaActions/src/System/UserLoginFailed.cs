/*
 * Builds or wraps a UserLoginFailed action and exposes its named entries in the base Parameters
 * collection as typed properties. User1, User2, Host, ClientHost and ClientAccount are string
 * entries. RejectReason and ClientType are enums stored as Int32, each tagged with its own
 * ParameterFlag. The value constructor fills only User1, Host and RejectReason, and the rest are
 * set later through their properties. Each ...Exists method checks the key that its property uses.
 */
using System;
using System.Linq;

namespace ALVEZO.Ellevia.Actions.System
{
	/// <summary>
    /// Is executed when a login attempt fails.
    /// </summary>
    public class UserLoginFailed : ElleviaAction
    {
	   /// <summary>
	   /// The three values pass through the setters, so RejectReason is stored with the
	   /// EnumUserLoginFailureCode flag, just as a later assignment would store it.
	   /// </summary>
	   public UserLoginFailed(string User1, string Host, ALVEZO.Ellevia.PLC.Enums.UserLoginFailureCode RejectReason)
            : base("UserLoginFailed")
        {
		    this.User1 = User1;
		    this.Host = Host;
		    this.RejectReason = RejectReason;

        }

        public UserLoginFailed() : base("UserLoginFailed") { }
        public UserLoginFailed(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


		public Boolean User1Exists() { return Parameters["User1"].Exists(); }

		/// <summary>
        /// Username
        /// </summary>
        public string User1
        {
		    get { return Parameters["User1"].AsString(); }
		    set { Parameters["User1"].SetAsString(value); }
        }

		public Boolean User2Exists() { return Parameters["User2"].Exists(); }

		/// <summary>
        /// Additional user information
        /// </summary>
        public string User2
        {
		    get { return Parameters["User2"].AsString(); }
		    set { Parameters["User2"].SetAsString(value); }
        }

		public Boolean HostExists() { return Parameters["Host"].Exists(); }

		/// <summary>
        /// Login authorization host
        /// </summary>
        public string Host
        {
		    get { return Parameters["Host"].AsString(); }
		    set { Parameters["Host"].SetAsString(value); }
        }

		public Boolean RejectReasonExists() { return Parameters["RejectReason"].Exists(); }

		/// <summary>
        /// Cause for login rejection
        /// </summary>
        public ALVEZO.Ellevia.PLC.Enums.UserLoginFailureCode RejectReason
        {
		    get { return (ALVEZO.Ellevia.PLC.Enums.UserLoginFailureCode)Parameters["RejectReason"].AsEnum(); }
		    // The value is cast to Int32 and tagged with EnumUserLoginFailureCode. The getter
		    // casts the AsEnum result back to UserLoginFailureCode without a range check.
		    set { Parameters["RejectReason"].SetAsEnum((Int32)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumUserLoginFailureCode); }
        }

		/// <summary>
		/// ClientHost is a separate key from Host. Host holds the login authorization host, while
		/// ClientHost holds the workstation the access comes from.
		/// </summary>
		public Boolean ClientHostExists() { return Parameters["ClientHost"].Exists(); }

		/// <summary>
        /// Workstation from where the access is being made.
        /// </summary>
        public string ClientHost
        {
		    get { return Parameters["ClientHost"].AsString(); }
		    set { Parameters["ClientHost"].SetAsString(value); }
        }

		public Boolean ClientTypeExists() { return Parameters["ClientType"].Exists(); }

		/// <summary>
        /// Type of client access from GCore may be made, e.g. administration, viewing, etc.
        /// </summary>
        public ALVEZO.Ellevia.PLC.Enums.PlcClientType ClientType
        {
		    get { return (ALVEZO.Ellevia.PLC.Enums.PlcClientType)Parameters["ClientType"].AsEnum(); }
		    // ClientType carries its own flag, EnumPlcClientType. The two enum entries in this
		    // class are therefore tagged differently, even though both are stored as Int32.
		    set { Parameters["ClientType"].SetAsEnum((Int32)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumPlcClientType); }
        }

		public Boolean ClientAccountExists() { return Parameters["ClientAccount"].Exists(); }

		/// <summary>
        /// Authorizing client account
        /// </summary>
        public string ClientAccount
        {
		    get { return Parameters["ClientAccount"].AsString(); }
		    set { Parameters["ClientAccount"].SetAsString(value); }
        }




	}
}
