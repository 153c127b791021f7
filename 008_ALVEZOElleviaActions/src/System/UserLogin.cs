using System;
using System.Linq;

namespace ALVEZO.Ellevia.Actions.System
{
	/// <summary>
    /// Is executed when a user logs in.
    /// </summary>
    public class UserLogin : ElleviaAction
    {
	   /// <summary>
	   /// Only User1 and Host are set here. User2 and the client fields stay absent until assigned.
	   /// </summary>
	   public UserLogin(string User1, string Host)
            : base("UserLogin")
        {
		    this.User1 = User1;
		    this.Host = Host;

        }

        public UserLogin() : base("UserLogin") { }
        public UserLogin(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


		/// <summary>
		/// Check this on wrapped actions before reading User1.
		/// </summary>
		public Boolean User1Exists() { return Parameters["User1"].Exists(); }

		/// <summary>
        /// User name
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
        /// Authorizing host
        /// </summary>
        public string Host
        {
		    get { return Parameters["Host"].AsString(); }
		    set { Parameters["Host"].SetAsString(value); }
        }

		/// <summary>
		/// The client fields are never set by the constructor, so check each one before reading it.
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
		    // The enum is stored as Int32 tagged with the PlcClientType flag. The getter casts it
		    // back to that enum.
		    set { Parameters["ClientType"].SetAsEnum((Int32)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumPlcClientType); }
        }

		/// <summary>
		/// Optional. Check this before reading ClientAccount.
		/// </summary>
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
