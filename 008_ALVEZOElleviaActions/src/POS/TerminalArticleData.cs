using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.POS
{
	using System = global::System;
	/// <summary>
	/// article data from a pos system for cashier station
    /// </summary>
	public class TerminalArticleData : ElleviaAction
	{
		/// <summary>
		/// Creates a new TerminalArticleData action
		/// with mandatory parameters
		/// </summary>
		public TerminalArticleData(System.String TerminalName, System.DateTimeOffset TimeStamp, System.Int32 CashierStation, System.Boolean AlarmStatus)
			: base("TerminalArticleData")
		{
			// Writing all four mandatory values marks them as set. AlarmStatus counts as set even
			// when it is false.
			this.TerminalName = TerminalName;
			this.TimeStamp = TimeStamp;
			this.CashierStation = CashierStation;
			this.AlarmStatus = AlarmStatus;
		}


		/// <summary>
		/// Creates a new TerminalArticleData action
		/// All parameters except the mandatory parameters are optional
		/// and have to be set after construction
		/// </summary>
		public TerminalArticleData()
			: base("TerminalArticleData")
		{
		}

		/// <summary>
		/// Intended for internal use.
		/// Create a TerminalArticleData from an native action object.
		/// </summary>
		public TerminalArticleData(IGCoreAction nativeAction)
			: base(nativeAction)
		{
		}

		/// <summary>
		/// Returns true if the parameter TerminalName of this TerminalArticleData is set.
		/// TerminalName contains the terminal name
		/// </summary>
		public bool TerminalNameExists() { return Parameters["TerminalName"].Exists(); }
		/// <summary>
		/// TerminalName contains the terminal name
		/// </summary>
		public System.String TerminalName
		{
			get { return Parameters["TerminalName"].AsString(); }
			set { Parameters["TerminalName"].SetAsString(value); }
		}

		/// <summary>
		/// Returns true if the parameter TimeStamp of this TerminalArticleData is set.
		/// TimeStamp contains the timestamp for the event (or action event resp.) generation
		/// </summary>
		public bool TimeStampExists() { return Parameters["TimeStamp"].Exists(); }
		/// <summary>
		/// TimeStamp contains the timestamp for the event (or action event resp.) generation
		/// </summary>
		public System.DateTimeOffset TimeStamp
		{
			get { return Parameters["TimeStamp"].AsDateTime(); }
			set { Parameters["TimeStamp"].SetAsDateTime(value); }
		}

		/// <summary>
		/// Returns true if the parameter CashierStation of this TerminalArticleData is set.
		/// CashierStation contains the cashier station
		/// </summary>
		public bool CashierStationExists() { return Parameters["CashierStation"].Exists(); }
		/// <summary>
		/// CashierStation contains the cashier station
		/// </summary>
		public System.Int32 CashierStation
		{
			// CashierStation is a number while TerminalName is a string. Both identify the source
			// and are stored independently.
			get { return Parameters["CashierStation"].AsNumeric32Bit(); }
			set { Parameters["CashierStation"].SetAsNumeric32Bit(value); }
		}

		/// <summary>
		/// Returns true if the parameter PumpNo of this TerminalArticleData is set.
		/// PumpNo contains the pump number
		/// </summary>
		public bool PumpNoExists() { return Parameters["PumpNo"].Exists(); }
		/// <summary>
		/// PumpNo contains the pump number
		/// </summary>
		public System.Int32 PumpNo
		{
			// PumpNo is optional. Test PumpNoExists before reading it, because it is never set by
			// a constructor.
			get { return Parameters["PumpNo"].AsNumeric32Bit(); }
			set { Parameters["PumpNo"].SetAsNumeric32Bit(value); }
		}

		/// <summary>
		/// Returns true if the parameter AlarmStatus of this TerminalArticleData is set.
		/// AlarmStatus contains the alarm status
		/// </summary>
		public bool AlarmStatusExists() { return Parameters["AlarmStatus"].Exists(); }
		/// <summary>
		/// AlarmStatus contains the alarm status
		/// </summary>
		public System.Boolean AlarmStatus
		{
			// A false value that was set and a parameter that was never set are told apart only
			// through AlarmStatusExists.
			get { return Parameters["AlarmStatus"].AsBoolean(); }
			set { Parameters["AlarmStatus"].SetAsBoolean(value); }
		}

		/// <summary>
		/// Returns true if the parameter Amount of this TerminalArticleData is set.
		/// Amount contains the amount
		/// </summary>
		public bool AmountExists() { return Parameters["Amount"].Exists(); }
		/// <summary>
		/// Amount contains the amount
		/// </summary>
		public System.Double Amount
		{
			// Amount and Price are separate doubles. Nothing here relates one to the other.
			get { return Parameters["Amount"].AsNumericFloat(); }
			set { Parameters["Amount"].SetAsNumericFloat(value); }
		}

		/// <summary>
		/// Returns true if the parameter Price of this TerminalArticleData is set.
		/// Price contains the price of the selected article
		/// </summary>
		public bool PriceExists() { return Parameters["Price"].Exists(); }
		/// <summary>
		/// Price contains the price of the selected article
		/// </summary>
		public System.Double Price
		{
			get { return Parameters["Price"].AsNumericFloat(); }
			set { Parameters["Price"].SetAsNumericFloat(value); }
		}

		/// <summary>
		/// Returns true if the parameter Details of this TerminalArticleData is set.
		/// Details contains the details
		/// </summary>
		public bool DetailsExists() { return Parameters["Details"].Exists(); }
		/// <summary>
		/// Details contains the details
		/// </summary>
		public System.String Details
		{
			// Details is optional free text and is never set by a constructor.
			get { return Parameters["Details"].AsString(); }
			set { Parameters["Details"].SetAsString(value); }
		}

	}
}
