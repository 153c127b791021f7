using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Logistic
{
	using System = global::System;
	/// <summary>
	/// This class has the same parameter layout as the Denied and Granted access events. Only the
	/// action name differs.
	/// </summary>
	public class GSCSVehicleAccessPending : ElleviaAction
	{
		/// <summary>
		/// Creates a new GSCSVehicleAccessPending action
		/// with mandatory parameters
		/// </summary>
		public GSCSVehicleAccessPending(System.Int32 SequenceID, System.String PlateNo, System.DateTimeOffset TimeStamp)
			: base("GSCSVehicleAccessPending")
		{
			// Three mandatory values are written, and each is marked set.
			this.SequenceID = SequenceID;
			this.PlateNo = PlateNo;
			this.TimeStamp = TimeStamp;
		}


		/// <summary>
		/// Creates a new GSCSVehicleAccessPending action
		/// All parameters except the mandatory parameters are optional
		/// and have to be set after construction
		/// </summary>
		public GSCSVehicleAccessPending()
			: base("GSCSVehicleAccessPending")
		{
		}

		/// <summary>
		/// Intended for internal use.
		/// Create a GSCSVehicleAccessPending from an native action object.
		/// </summary>
		public GSCSVehicleAccessPending(IGCoreAction nativeAction)
			: base(nativeAction)
		{
		}

		/// <summary>
		/// Returns true if the parameter SequenceID of this GSCSVehicleAccessPending is set.
		/// SequenceID contains the id of the gsc source
		/// </summary>
		public bool SequenceIDExists() { return Parameters["SequenceID"].Exists(); }
		/// <summary>
		/// SequenceID contains the id of the gsc source
		/// </summary>
		public System.Int32 SequenceID
		{
			// Stored as a 32-bit integer.
			get { return Parameters["SequenceID"].AsNumeric32Bit(); }
			set { Parameters["SequenceID"].SetAsNumeric32Bit(value); }
		}

		/// <summary>
		/// Returns true if the parameter PlateNo of this GSCSVehicleAccessPending is set.
		/// PlateNo contains the license plate
		/// </summary>
		public bool PlateNoExists() { return Parameters["PlateNo"].Exists(); }
		/// <summary>
		/// PlateNo contains the license plate
		/// </summary>
		public System.String PlateNo
		{
			get { return Parameters["PlateNo"].AsString(); }
			set { Parameters["PlateNo"].SetAsString(value); }
		}

		/// <summary>
		/// Returns true if the parameter TimeStamp of this GSCSVehicleAccessPending is set.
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
		/// Returns true if the parameter CompanyCategory of this GSCSVehicleAccessPending is set.
		/// CompanyCategory contains the company category
		/// </summary>
		public bool CompanyCategoryExists() { return Parameters["CompanyCategory"].Exists(); }
		/// <summary>
		/// CompanyCategory contains the company category
		/// </summary>
		public System.String CompanyCategory
		{
			// CompanyCategory and CompanyName are optional strings.
			get { return Parameters["CompanyCategory"].AsString(); }
			set { Parameters["CompanyCategory"].SetAsString(value); }
		}

		/// <summary>
		/// Returns true if the parameter CompanyName of this GSCSVehicleAccessPending is set.
		/// CompanyName contains the company name
		/// </summary>
		public bool CompanyNameExists() { return Parameters["CompanyName"].Exists(); }
		/// <summary>
		/// CompanyName contains the company name
		/// </summary>
		public System.String CompanyName
		{
			get { return Parameters["CompanyName"].AsString(); }
			set { Parameters["CompanyName"].SetAsString(value); }
		}

		/// <summary>
		/// Returns true if the parameter Reason of this GSCSVehicleAccessPending is set.
		/// Reason contains the reason code
		/// </summary>
		public bool ReasonExists() { return Parameters["Reason"].Exists(); }
		/// <summary>
		/// Reason contains the reason code
		/// </summary>
		public System.String Reason
		{
			// Reason is a string code.
			get { return Parameters["Reason"].AsString(); }
			set { Parameters["Reason"].SetAsString(value); }
		}

		/// <summary>
		/// Returns true if the parameter TrafficLane of this GSCSVehicleAccessPending is set.
		/// TrafficLane contains the user specific code identifying a traffic lane
		/// </summary>
		public bool TrafficLaneExists() { return Parameters["TrafficLane"].Exists(); }
		/// <summary>
		/// TrafficLane contains the user specific code identifying a traffic lane
		/// </summary>
		public System.String TrafficLane
		{
			// TrafficLane is a user-specific string code.
			get { return Parameters["TrafficLane"].AsString(); }
			set { Parameters["TrafficLane"].SetAsString(value); }
		}

		/// <summary>
		/// Returns true if the parameter Channel of this GSCSVehicleAccessPending is set.
		/// Channel contains the camera
		/// </summary>
		public bool ChannelExists() { return Parameters["Channel"].Exists(); }
		/// <summary>
		/// Channel contains the camera
		/// </summary>
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel
		{
			// The channel is stored as a TPlcMediaChannelID.
			get { return Parameters["Channel"].AsMediaChannel(); }
			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}

		/// <summary>
		/// Returns true if the parameter Direction of this GSCSVehicleAccessPending is set.
		/// Direction contains the traffic direction
		/// </summary>
		public bool DirectionExists() { return Parameters["Direction"].Exists(); }
		/// <summary>
		/// Direction contains the traffic direction
		/// </summary>
		public ALVEZO.Ellevia.PLC.Enums.TrafficDirection Direction
		{
			// The stored integer is cast to TrafficDirection without a range check.
			get { return (TrafficDirection)Parameters["Direction"].AsEnum(); }
			// The value is tagged with EnumTrafficDirection, which must match the cast in the
			// getter.
			set { Parameters["Direction"].SetAsEnum((int) value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumTrafficDirection); }
		}

	}
}
