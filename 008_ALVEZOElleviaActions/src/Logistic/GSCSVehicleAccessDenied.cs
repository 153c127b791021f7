using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Logistic
{
	using System = global::System;
	/// <summary>
	/// Denied, Expired, Granted and Pending share the same optional parameters. Keep their keys
	/// identical so that readers can handle all four in the same way.
	/// </summary>
	public class GSCSVehicleAccessDenied : ElleviaAction
	{
		/// <summary>
		/// Creates a new GSCSVehicleAccessDenied action
		/// with mandatory parameters
		/// </summary>
		public GSCSVehicleAccessDenied(System.Int32 SequenceID, System.String PlateNo, System.DateTimeOffset TimeStamp)
			: base("GSCSVehicleAccessDenied")
		{
			// Only SequenceID, PlateNo and TimeStamp are mandatory. The company, reason, lane,
			// channel and direction parameters stay unset until they are assigned.
			this.SequenceID = SequenceID;
			this.PlateNo = PlateNo;
			this.TimeStamp = TimeStamp;
		}


		/// <summary>
		/// Creates a new GSCSVehicleAccessDenied action
		/// All parameters except the mandatory parameters are optional
		/// and have to be set after construction
		/// </summary>
		public GSCSVehicleAccessDenied()
			: base("GSCSVehicleAccessDenied")
		{
		}

		/// <summary>
		/// Intended for internal use.
		/// Create a GSCSVehicleAccessDenied from an native action object.
		/// </summary>
		public GSCSVehicleAccessDenied(IGCoreAction nativeAction)
			: base(nativeAction)
		{
		}

		/// <summary>
		/// Returns true if the parameter SequenceID of this GSCSVehicleAccessDenied is set.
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
		/// Returns true if the parameter PlateNo of this GSCSVehicleAccessDenied is set.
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
		/// Returns true if the parameter TimeStamp of this GSCSVehicleAccessDenied is set.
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
		/// Returns true if the parameter CompanyCategory of this GSCSVehicleAccessDenied is set.
		/// CompanyCategory contains the company category
		/// </summary>
		public bool CompanyCategoryExists() { return Parameters["CompanyCategory"].Exists(); }
		/// <summary>
		/// CompanyCategory contains the company category
		/// </summary>
		public System.String CompanyCategory
		{
			// CompanyCategory and CompanyName are independent optional strings.
			get { return Parameters["CompanyCategory"].AsString(); }
			set { Parameters["CompanyCategory"].SetAsString(value); }
		}

		/// <summary>
		/// Returns true if the parameter CompanyName of this GSCSVehicleAccessDenied is set.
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
		/// Returns true if the parameter Reason of this GSCSVehicleAccessDenied is set.
		/// Reason contains the reason code
		/// </summary>
		public bool ReasonExists() { return Parameters["Reason"].Exists(); }
		/// <summary>
		/// Reason contains the reason code
		/// </summary>
		public System.String Reason
		{
			// Reason is a string code, not an enum.
			get { return Parameters["Reason"].AsString(); }
			set { Parameters["Reason"].SetAsString(value); }
		}

		/// <summary>
		/// Returns true if the parameter TrafficLane of this GSCSVehicleAccessDenied is set.
		/// TrafficLane contains the user specific code identifying a traffic lane
		/// </summary>
		public bool TrafficLaneExists() { return Parameters["TrafficLane"].Exists(); }
		/// <summary>
		/// TrafficLane contains the user specific code identifying a traffic lane
		/// </summary>
		public System.String TrafficLane
		{
			// TrafficLane is a string code. The number-based LaneNo in AxleLoad is a separate
			// parameter.
			get { return Parameters["TrafficLane"].AsString(); }
			set { Parameters["TrafficLane"].SetAsString(value); }
		}

		/// <summary>
		/// Returns true if the parameter Channel of this GSCSVehicleAccessDenied is set.
		/// Channel contains the camera
		/// </summary>
		public bool ChannelExists() { return Parameters["Channel"].Exists(); }
		/// <summary>
		/// Channel contains the camera
		/// </summary>
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel
		{
			// The channel uses a media-channel accessor, so it is stored as a TPlcMediaChannelID
			// and not as a number.
			get { return Parameters["Channel"].AsMediaChannel(); }
			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}

		/// <summary>
		/// Returns true if the parameter Direction of this GSCSVehicleAccessDenied is set.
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
			// The value is tagged with EnumTrafficDirection. The flag must match the enum that the
			// getter casts to.
			set { Parameters["Direction"].SetAsEnum((int) value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumTrafficDirection); }
		}

	}
}
