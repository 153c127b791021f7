using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.POS
{
	using System = global::System;
	/// <summary>
	/// pos status change
    /// </summary>
	public class POSStatus : ElleviaAction
	{
		/// <summary>
		/// Creates a new POSStatus action
		/// with mandatory parameters
		/// </summary>
		public POSStatus(System.String POSName, System.DateTimeOffset TimeStamp, ALVEZO.Ellevia.PLC.Enums.PlcPOSStatus Status)
			: base("POSStatus")
		{
			// The status goes through the enum setter, so it is stored together with its enum
			// flag.
			this.POSName = POSName;
			this.TimeStamp = TimeStamp;
			this.Status = Status;
		}


		/// <summary>
		/// Creates a new POSStatus action
		/// All parameters except the mandatory parameters are optional
		/// and have to be set after construction
		/// </summary>
		public POSStatus()
			: base("POSStatus")
		{
		}

		/// <summary>
		/// Intended for internal use.
		/// Create a POSStatus from an native action object.
		/// </summary>
		public POSStatus(IGCoreAction nativeAction)
			: base(nativeAction)
		{
		}

		/// <summary>
		/// Returns true if the parameter POSName of this POSStatus is set.
		/// POSName contains the POS name
		/// </summary>
		public bool POSNameExists() { return Parameters["POSName"].Exists(); }
		/// <summary>
		/// POSName contains the POS name
		/// </summary>
		public System.String POSName
		{
			get { return Parameters["POSName"].AsString(); }
			set { Parameters["POSName"].SetAsString(value); }
		}

		/// <summary>
		/// Returns true if the parameter TimeStamp of this POSStatus is set.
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
		/// Returns true if the parameter Status of this POSStatus is set.
		/// Status contains the status
		/// </summary>
		public bool StatusExists() { return Parameters["Status"].Exists(); }
		/// <summary>
		/// Status contains the status
		/// </summary>
		public ALVEZO.Ellevia.PLC.Enums.PlcPOSStatus Status
		{
			// The stored integer is cast back to PlcPOSStatus without a range check. An integer
			// with no matching member still yields a PlcPOSStatus value.
			get { return (PlcPOSStatus)Parameters["Status"].AsEnum(); }
			// The value is stored as its integer and tagged with EnumPlcPOSStatus. The flag has to
			// name the same enum that the getter casts to.
			set { Parameters["Status"].SetAsEnum((int) value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumPlcPOSStatus); }
		}

		/// <summary>
		/// Returns true if the parameter Details of this POSStatus is set.
		/// Details contains the details
		/// </summary>
		public bool DetailsExists() { return Parameters["Details"].Exists(); }
		/// <summary>
		/// Details contains the details
		/// </summary>
		public System.String Details
		{
			// Details is optional and is never set by either constructor.
			get { return Parameters["Details"].AsString(); }
			set { Parameters["Details"].SetAsString(value); }
		}

	}
}
