using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.VCA
{
	// Generated from: GTectAnalyticsFailoverNotification
	// Description: Notification about the operational state of the two intended alarm sources (primary/secondary)
	public class GTectAnalyticsFailoverNotification : ElleviaAction
	{
		/// <summary>
		/// Sets every parameter through its property, so each value is written into the native
		/// action named "GTectAnalyticsFailoverNotification".
		/// </summary>
		public GTectAnalyticsFailoverNotification(string PrimaryServer, string SecondaryServer, FailoverState State) : base("GTectAnalyticsFailoverNotification")
		{
			this.PrimaryServer = PrimaryServer;
			this.SecondaryServer = SecondaryServer;
			this.State = State;
		}
		
		/// <summary>
		/// Leaves all parameters unset; check the Exists methods before relying on a getter.
		/// </summary>
		public GTectAnalyticsFailoverNotification() : base("GTectAnalyticsFailoverNotification")
		{
		}
		
		/// <summary>
		/// Wraps an existing native action; its parameters are read as they are, nothing is
		/// written.
		/// </summary>
		public GTectAnalyticsFailoverNotification(IGCoreAction nativeAction) : base(nativeAction)
		{
		}
		// PrimaryServer - Name of primary alarm source
		public bool PrimaryServerExists() { return Parameters["PrimaryServer"].Exists(); }
		public string PrimaryServer
		{
			get { return Parameters["PrimaryServer"].AsString(); }
 			// Writes the name straight into the native parameter; this wrapper keeps no copy of
 			// its own.
 			set { Parameters["PrimaryServer"].SetAsString(value); }
		}
		// SecondaryServer - Name of secondary alarm source if configured
		public bool SecondaryServerExists() { return Parameters["SecondaryServer"].Exists(); }
		public string SecondaryServer
		{
			get { return Parameters["SecondaryServer"].AsString(); }
 			// Can be left unset when no secondary source is configured; SecondaryServerExists
 			// tells the two cases apart.
 			set { Parameters["SecondaryServer"].SetAsString(value); }
		}
		// State - Operational state of analytic state (ok, failover, inconsistent)
		public bool StateExists() { return Parameters["State"].Exists(); }
		public FailoverState State
		{
 			// The raw enum number is cast without any check, so a value the native side sends that
 			// FailoverState lacks still comes through as a number.
 			get { return (FailoverState)Parameters["State"].AsEnum(); }
			// Passes EnumFailoverState with the number so the native parameter knows which enum
			// type it holds.
			set { Parameters["State"].SetAsEnum((int)value, ParameterFlag.EnumFailoverState); }
		}
	}
}
