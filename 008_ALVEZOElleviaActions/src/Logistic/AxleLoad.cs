using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Logistic
{
	using System = global::System;
	/// <summary>
	/// Weight values travel as strings here, so any unit or number format belongs to the text. No
	/// arithmetic is done on them in this class.
	/// </summary>
	public class AxleLoad : ElleviaAction
	{
		/// <summary>
		/// Creates a new AxleLoad action
		/// with mandatory parameters
		/// </summary>
		public AxleLoad(System.Int32 TollGateNumber, System.Int32 LaneNo, System.DateTimeOffset TimeStamp, System.Int32 MaxAxleNo, System.String MaxAxleLoad, System.String TotalWeight, System.Int32 AxleNo, System.String PlateNo, System.String Type)
			: base("AxleLoad")
		{
			// All nine parameters are mandatory, and each one is marked set through its setter.
			this.TollGateNumber = TollGateNumber;
			this.LaneNo = LaneNo;
			this.TimeStamp = TimeStamp;
			// MaxAxleNo and AxleNo are written as given. Nothing here checks that MaxAxleNo is not
			// greater than AxleNo.
			this.MaxAxleNo = MaxAxleNo;
			this.MaxAxleLoad = MaxAxleLoad;
			this.TotalWeight = TotalWeight;
			this.AxleNo = AxleNo;
			this.PlateNo = PlateNo;
			this.Type = Type;
		}


		/// <summary>
		/// Creates a new AxleLoad action
		/// All parameters except the mandatory parameters are optional
		/// and have to be set after construction
		/// </summary>
		public AxleLoad()
			: base("AxleLoad")
		{
		}

		/// <summary>
		/// Intended for internal use.
		/// Create a AxleLoad from an native action object.
		/// </summary>
		public AxleLoad(IGCoreAction nativeAction)
			: base(nativeAction)
		{
		}

		/// <summary>
		/// Returns true if the parameter TollGateNumber of this AxleLoad is set.
		/// TollGateNumber contains the index of the toll gate system
		/// </summary>
		public bool TollGateNumberExists() { return Parameters["TollGateNumber"].Exists(); }
		/// <summary>
		/// TollGateNumber contains the index of the toll gate system
		/// </summary>
		public System.Int32 TollGateNumber
		{
			// TollGateNumber and LaneNo together locate the lane. Each is stored as its own 32-bit
			// parameter.
			get { return Parameters["TollGateNumber"].AsNumeric32Bit(); }
			set { Parameters["TollGateNumber"].SetAsNumeric32Bit(value); }
		}

		/// <summary>
		/// Returns true if the parameter LaneNo of this AxleLoad is set.
		/// LaneNo contains the line number of the toll gate system
		/// </summary>
		public bool LaneNoExists() { return Parameters["LaneNo"].Exists(); }
		/// <summary>
		/// LaneNo contains the line number of the toll gate system
		/// </summary>
		public System.Int32 LaneNo
		{
			get { return Parameters["LaneNo"].AsNumeric32Bit(); }
			set { Parameters["LaneNo"].SetAsNumeric32Bit(value); }
		}

		/// <summary>
		/// Returns true if the parameter TimeStamp of this AxleLoad is set.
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
		/// Returns true if the parameter MaxAxleNo of this AxleLoad is set.
		/// MaxAxleNo contains the number of the axle with the higher weight
		/// </summary>
		public bool MaxAxleNoExists() { return Parameters["MaxAxleNo"].Exists(); }
		/// <summary>
		/// MaxAxleNo contains the number of the axle with the higher weight
		/// </summary>
		public System.Int32 MaxAxleNo
		{
			// An axle number given as an integer. Its pairing with MaxAxleLoad is kept only by the
			// sender.
			get { return Parameters["MaxAxleNo"].AsNumeric32Bit(); }
			set { Parameters["MaxAxleNo"].SetAsNumeric32Bit(value); }
		}

		/// <summary>
		/// Returns true if the parameter MaxAxleLoad of this AxleLoad is set.
		/// MaxAxleLoad contains the load of the axle with the higher weight
		/// </summary>
		public bool MaxAxleLoadExists() { return Parameters["MaxAxleLoad"].Exists(); }
		/// <summary>
		/// MaxAxleLoad contains the load of the axle with the higher weight
		/// </summary>
		public System.String MaxAxleLoad
		{
			// Stored as a string, not a number. Compare or sum these values only after parsing
			// them.
			get { return Parameters["MaxAxleLoad"].AsString(); }
			set { Parameters["MaxAxleLoad"].SetAsString(value); }
		}

		/// <summary>
		/// Returns true if the parameter TotalWeight of this AxleLoad is set.
		/// TotalWeight contains the total weight of the vehicle
		/// </summary>
		public bool TotalWeightExists() { return Parameters["TotalWeight"].Exists(); }
		/// <summary>
		/// TotalWeight contains the total weight of the vehicle
		/// </summary>
		public System.String TotalWeight
		{
			// Stored as a string. Nothing here checks that it is at least MaxAxleLoad.
			get { return Parameters["TotalWeight"].AsString(); }
			set { Parameters["TotalWeight"].SetAsString(value); }
		}

		/// <summary>
		/// Returns true if the parameter AxleNo of this AxleLoad is set.
		/// AxleNo contains the axle number
		/// </summary>
		public bool AxleNoExists() { return Parameters["AxleNo"].Exists(); }
		/// <summary>
		/// AxleNo contains the axle number
		/// </summary>
		public System.Int32 AxleNo
		{
			// Stored as a 32-bit integer with no range check.
			get { return Parameters["AxleNo"].AsNumeric32Bit(); }
			set { Parameters["AxleNo"].SetAsNumeric32Bit(value); }
		}

		/// <summary>
		/// Returns true if the parameter PlateNo of this AxleLoad is set.
		/// PlateNo contains the license plate
		/// </summary>
		public bool PlateNoExists() { return Parameters["PlateNo"].Exists(); }
		/// <summary>
		/// PlateNo contains the license plate
		/// </summary>
		public System.String PlateNo
		{
			// The plate is kept exactly as given.
			get { return Parameters["PlateNo"].AsString(); }
			set { Parameters["PlateNo"].SetAsString(value); }
		}

		/// <summary>
		/// Returns true if the parameter Type of this AxleLoad is set.
		/// Type contains the vehicle type
		/// </summary>
		public bool TypeExists() { return Parameters["Type"].Exists(); }
		/// <summary>
		/// Type contains the vehicle type
		/// </summary>
		public System.String Type
		{
			// Type is free text, not an enum.
			get { return Parameters["Type"].AsString(); }
			set { Parameters["Type"].SetAsString(value); }
		}

	}
}
