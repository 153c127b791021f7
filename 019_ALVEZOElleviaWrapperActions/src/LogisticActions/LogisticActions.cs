using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.LogisticActions
{
    /// <summary>
    /// Action to transport data about axle load measurements
    /// </summary>
    /// <seealso cref="ALVEZO.Ellevia.Wrapper.ElleviaAction" />
    public class GCore_Action_AxleLoad : ElleviaAction
    {
        /// <summary>
        /// Gate and lane numbers are plain integers and are stored without validation.
        /// </summary>
        private Int32 _TollGateNumber;
        private Int32 _LaneNo;
        private DateTimeOffset _TimeStamp;
        /// <summary>
        /// The maximum axle number and the axle number are independent integers. Nothing here
        /// enforces that one is no greater than the other.
        /// </summary>
        private Int32 _MaxAxleNo;
        /// <summary>
        /// Maximum axle load and total weight are kept as strings, so no parsing, unit or numeric
        /// check happens in this class. Null and empty are both accepted.
        /// </summary>
        private String _MaxAxleLoad;
        private String _TotalWeight;
        private Int32 _AxleNo;
        private String _PlateNo;
        private String _Type;

        /// <summary>
        /// Initializes a new instance of the <see cref="GCore_Action_AxleLoad"/> class.
        /// </summary>
        /// <param name="initTollGateNumber">The initialize toll gate number.</param>
        /// <param name="initLaneNo">The initialize lane no.</param>
        /// <param name="initTimeStamp">The initialize time stamp.</param>
        /// <param name="initMaxAxleNo">The initialize maximum axle no.</param>
        /// <param name="initMaxAxleLoad">The initialize maximum axle load.</param>
        /// <param name="initTotalWeight">The initialize total weight.</param>
        /// <param name="initAxleNo">The initialize axle no.</param>
        /// <param name="initPlateNo">The initialize plate no.</param>
        /// <param name="initType">The initialize type.</param>
        public GCore_Action_AxleLoad(Int32 initTollGateNumber, Int32 initLaneNo, DateTimeOffset initTimeStamp, Int32 initMaxAxleNo, String initMaxAxleLoad, String initTotalWeight, Int32 initAxleNo, String initPlateNo, String initType)
        {
            // The flag stays false until all nine assignments complete.
            bool isOk = false;
            try
            {
                // The action code is fixed per type and is assigned before the payload.
                this.ActionCode = GCoreActionCode.ac_AxleLoad;
                this._TollGateNumber = initTollGateNumber;
                this._LaneNo = initLaneNo;
                this._TimeStamp = initTimeStamp;
                this._MaxAxleNo = initMaxAxleNo;
                this._MaxAxleLoad = initMaxAxleLoad;
                this._TotalWeight = initTotalWeight;
                this._AxleNo = initAxleNo;
                this._PlateNo = initPlateNo;
                this._Type = initType;
                // This must remain after the last field copy so the finally block disposes on any
                // earlier failure.
                isOk = true;
            }
            finally
            {
                // Dispose runs only on a failed construction, and the exception is not swallowed.
                if (!isOk) { this.Dispose(); }
            }
        }

        /// <summary>
        /// Gets or sets the toll gate number.
        /// </summary>
        /// <value>
        /// The toll gate number.
        /// </value>
        public Int32 aTollGateNumber { get => _TollGateNumber; set => _TollGateNumber = value; }
        /// <summary>
        /// Gets or sets the lane no.
        /// </summary>
        /// <value>
        /// The lane no.
        /// </value>
        public Int32 aLaneNo { get => _LaneNo; set => _LaneNo = value; }
        /// <summary>
        /// Gets or sets the time stamp.
        /// </summary>
        /// <value>
        /// The time stamp.
        /// </value>
        public DateTimeOffset aTimeStamp { get => _TimeStamp; set => _TimeStamp = value; }
        /// <summary>
        /// Gets or sets the maximum axle no.
        /// </summary>
        /// <value>
        /// The maximum axle no.
        /// </value>
        public Int32 aMaxAxleNo { get => _MaxAxleNo; set => _MaxAxleNo = value; }
        /// <summary>
        /// Gets or sets the maximum axle load.
        /// </summary>
        /// <value>
        /// The maximum axle load.
        /// </value>
        public String aMaxAxleLoad { get => _MaxAxleLoad; set => _MaxAxleLoad = value; }
        /// <summary>
        /// Gets or sets the total weight.
        /// </summary>
        /// <value>
        /// The total weight.
        /// </value>
        public String aTotalWeight { get => _TotalWeight; set => _TotalWeight = value; }
        /// <summary>
        /// Gets or sets the axle no.
        /// </summary>
        /// <value>
        /// The axle no.
        /// </value>
        public Int32 aAxleNo { get => _AxleNo; set => _AxleNo = value; }
        /// <summary>
        /// Gets or sets the plate no.
        /// </summary>
        /// <value>
        /// The plate no.
        /// </value>
        public String aPlateNo { get => _PlateNo; set => _PlateNo = value; }
        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public String aType { get => _Type; set => _Type = value; }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "TollGateNumber", aTollGateNumber);
                Module1.SetParameter(nativeAction, "LaneNo", aLaneNo);
                Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
                Module1.SetParameter(nativeAction, "MaxAxleNo", aMaxAxleNo);
                Module1.SetParameter(nativeAction, "MaxAxleLoad", aMaxAxleLoad);
                Module1.SetParameter(nativeAction, "TotalWeight", aTotalWeight);
                Module1.SetParameter(nativeAction, "AxleNo", aAxleNo);
                Module1.SetParameter(nativeAction, "PlateNo", aPlateNo);
                Module1.SetParameter(nativeAction, "Type", aType);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_AxleLoad; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_AxleLoad FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_AxleLoad))
            {
                GCore_Action_AxleLoad action = new GCore_Action_AxleLoad(
                    Module1.GetInt32(nativeAction, "TollGateNumber").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "LaneNo").GetValueOrDefault(),
                    Module1.GetDateTime(nativeAction, "TimeStamp").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "MaxAxleNo").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "MaxAxleLoad"),
                    Module1.GetString(nativeAction, "TotalWeight"),
                    Module1.GetInt32(nativeAction, "AxleNo").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "PlateNo"),
                    Module1.GetString(nativeAction, "Type"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }

    /// <summary>
    /// Action to publish GSCS access denied data
    /// </summary>
    /// <seealso cref="ALVEZO.Ellevia.Wrapper.ElleviaAction" />
    public class GCore_Action_GSCSVehicleAccessDenied : ElleviaAction
    {
        /// <summary>
        /// The four access actions (denied, expired, granted, pending) share this field layout.
        /// Only the action code and the expired action's extra time differ.
        /// </summary>
        int _SequenceID;
        String _PlateNo;
        DateTimeOffset _TimeStamp;
        String _CompanyCategory;
        String _CompanyName;
        String _Reason;
        String _TrafficLane;
        /// <summary>
        /// Channel is a non-nullable enum and is always stored. Direction is nullable, and null
        /// means no direction was supplied.
        /// </summary>
        ElleviaMediaChannelID _Channel;
        Nullable<ElleviaTrafficDirection> _Direction;

        /// <summary>
        /// Initializes a new instance of the <see cref="GCore_Action_GSCSVehicleAccessDenied"/> class.
        /// </summary>
        /// <param name="initSequenceID">The initialize sequence identifier.</param>
        /// <param name="initPlateNo">The initialize plate no.</param>
        /// <param name="initTimeStamp">The initialize time stamp.</param>
        /// <param name="initCompanyCategory">The initialize company category.</param>
        /// <param name="initCompanyName">The initialize company name.</param>
        /// <param name="initReason">The initialize reason.</param>
        /// <param name="initTrafficLane">The initialize traffic lane.</param>
        /// <param name="initChannel">The initialize channel.</param>
        /// <param name="initDirection">The initialize direction.</param>
        public GCore_Action_GSCSVehicleAccessDenied(int initSequenceID, string initPlateNo, DateTimeOffset initTimeStamp, string initCompanyCategory, string initCompanyName, string initReason, string initTrafficLane, ElleviaMediaChannelID initChannel, Nullable<ElleviaTrafficDirection> initDirection)
        {
            // The flag records that the constructor ran to completion.
            bool isOk = false;
            try
            {
                // Denied, granted and pending differ only in this code, so an edit here changes
                // which event a consumer sees.
                this.ActionCode = GCoreActionCode.ac_GSCSVehicleAccessDenied;
                this._SequenceID = initSequenceID;
                this._PlateNo = initPlateNo;
                this._TimeStamp = initTimeStamp;
                this._CompanyCategory = initCompanyCategory;
                this._CompanyName = initCompanyName;
                this._Reason = initReason;
                this._TrafficLane = initTrafficLane;
                this._Channel = initChannel;
                this._Direction = initDirection;
                // Keep this last so that any failure above leads to disposal.
                isOk = true;
            }
            finally
            {
                // Disposal applies only to a constructor that threw, and the caller still receives
                // the exception.
                if (!isOk) { this.Dispose(); }
            }
        }
        /// <summary>
        /// Gets or sets the sequence identifier.
        /// </summary>
        /// <value>
        /// The sequence identifier.
        /// </value>
        public Int32 aSequenceID { get { return this._SequenceID; } set { this._SequenceID = value; } }
        /// <summary>
        /// Gets or sets the plate no.
        /// </summary>
        /// <value>
        /// The plate no.
        /// </value>
        public String aPlateNo { get { return this._PlateNo; } set { this._PlateNo = value; } }
        /// <summary>
        /// Gets or sets the time stamp.
        /// </summary>
        /// <value>
        /// The time stamp.
        /// </value>
        public DateTimeOffset aTimeStamp { get { return this._TimeStamp; } set { this._TimeStamp = value; } }
        /// <summary>
        /// Gets or sets the company category.
        /// </summary>
        /// <value>
        /// The company category.
        /// </value>
        public String aCompanyCategory { get { return this._CompanyCategory; } set { this._CompanyCategory = value; } }
        /// <summary>
        /// Gets or sets the name of the company.
        /// </summary>
        /// <value>
        /// The name of the company.
        /// </value>
        public String aCompanyName { get { return this._CompanyName; } set { this._CompanyName = value; } }
        /// <summary>
        /// Gets or sets the reason.
        /// </summary>
        /// <value>
        /// The reason.
        /// </value>
        public String aReason { get { return this._Reason; } set { this._Reason = value; } }
        /// <summary>
        /// Gets or sets the traffic lane.
        /// </summary>
        /// <value>
        /// The traffic lane.
        /// </value>
        public String aTrafficLane { get { return this._TrafficLane; } set { this._TrafficLane = value; } }
        /// <summary>
        /// Gets or sets the channel.
        /// </summary>
        /// <value>
        /// The channel.
        /// </value>
        public ElleviaMediaChannelID aChannel { get { return this._Channel; } set { this._Channel = value; } }
        /// <summary>
        /// Gets or sets the direction.
        /// </summary>
        /// <value>
        /// The direction.
        /// </value>
        public Nullable<ElleviaTrafficDirection> aDirection { get { return this._Direction; } set { this._Direction = value; } }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "SequenceID", aSequenceID);
                Module1.SetParameter(nativeAction, "PlateNo", aPlateNo);
                Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
                Module1.SetParameter(nativeAction, "CompanyCategory", aCompanyCategory);
                Module1.SetParameter(nativeAction, "CompanyName", aCompanyName);
                Module1.SetParameter(nativeAction, "Reason", aReason);
                Module1.SetParameter(nativeAction, "TrafficLane", aTrafficLane);
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                Module1.SetParameter(nativeAction, "Direction", (int?)aDirection);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_GSCSVehicleAccessDenied; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_GSCSVehicleAccessDenied FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GSCSVehicleAccessDenied))
            {
                GCore_Action_GSCSVehicleAccessDenied action = new GCore_Action_GSCSVehicleAccessDenied(
                    Module1.GetInt32(nativeAction, "SequenceID").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "PlateNo"),
                    Module1.GetDateTime(nativeAction, "TimeStamp").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "CompanyCategory"),
                    Module1.GetString(nativeAction, "CompanyName"),
                    Module1.GetString(nativeAction, "Reason"),
                    Module1.GetString(nativeAction, "TrafficLane"),
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    (Nullable<ElleviaTrafficDirection>)Module1.GetInt32(nativeAction, "Direction"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
    /// <summary>
    /// Action to publish GSCS ccess expired data
    /// </summary>
    /// <seealso cref="ALVEZO.Ellevia.Wrapper.ElleviaAction" />
    public class GCore_Action_GSCSVehicleAccessExpired : ElleviaAction
    {
        /// <summary>
        /// Same layout as the other access actions, plus an expiring time.
        /// </summary>
        int _SequenceID;
        String _PlateNo;
        DateTimeOffset _TimeStamp;
        /// <summary>
        /// The expiring time is stored independently of the time stamp. No ordering between the two
        /// is checked here.
        /// </summary>
        DateTimeOffset _ExpiringTime;
        String _CompanyCategory;
        String _CompanyName;
        String _Reason;
        String _TrafficLane;
        ElleviaMediaChannelID _Channel;
        Nullable<ElleviaTrafficDirection> _Direction;

        /// <summary>
        /// Initializes a new instance of the <see cref="GCore_Action_GSCSVehicleAccessExpired"/> class.
        /// </summary>
        /// <param name="initSequenceID">The initialize sequence identifier.</param>
        /// <param name="initPlateNo">The initialize plate no.</param>
        /// <param name="initTimeStamp">The initialize time stamp.</param>
        /// <param name="initExpiringTime">The initialize expiring time.</param>
        /// <param name="initCompanyCategory">The initialize company category.</param>
        /// <param name="initCompanyName">The initialize company name.</param>
        /// <param name="initReason">The initialize reason.</param>
        /// <param name="initTrafficLane">The initialize traffic lane.</param>
        /// <param name="initChannel">The initialize channel.</param>
        /// <param name="initDirection">The initialize direction.</param>
        public GCore_Action_GSCSVehicleAccessExpired(Int32 initSequenceID, String initPlateNo, DateTimeOffset initTimeStamp, DateTimeOffset initExpiringTime, String initCompanyCategory, String initCompanyName, String initReason, String initTrafficLane, ElleviaMediaChannelID initChannel, Nullable<ElleviaTrafficDirection> initDirection)
        {
            // True only once all ten fields are assigned.
            bool isOk = false;
            try
            {
                // This action code is the only way to tell an expired event apart, apart from the
                // extra field.
                this.ActionCode = GCoreActionCode.ac_GSCSVehicleAccessExpired;
                this._SequenceID = initSequenceID;
                this._PlateNo = initPlateNo;
                this._TimeStamp = initTimeStamp;
                this._ExpiringTime = initExpiringTime;
                this._CompanyCategory = initCompanyCategory;
                this._CompanyName = initCompanyName;
                this._Reason = initReason;
                this._TrafficLane = initTrafficLane;
                this._Channel = initChannel;
                this._Direction = initDirection;
                // Must stay after the last assignment for the finally guard to cover every step.
                isOk = true;
            }
            finally
            {
                // The instance is disposed only on failure, and the exception continues to the
                // caller.
                if (!isOk) { this.Dispose(); }
            }
        }
        /// <summary>
        /// Gets or sets the sequence identifier.
        /// </summary>
        /// <value>
        /// The sequence identifier.
        /// </value>
        public Int32 aSequenceID { get { return this._SequenceID; } set { this._SequenceID = value; } }
        /// <summary>
        /// Gets or sets the plate no.
        /// </summary>
        /// <value>
        /// The plate no.
        /// </value>
        public String aPlateNo { get { return this._PlateNo; } set { this._PlateNo = value; } }
        /// <summary>
        /// Gets or sets the time stamp.
        /// </summary>
        /// <value>
        /// The time stamp.
        /// </value>
        public DateTimeOffset aTimeStamp { get { return this._TimeStamp; } set { this._TimeStamp = value; } }
        /// <summary>
        /// Gets or sets the expiring time.
        /// </summary>
        /// <value>
        /// The expiring time.
        /// </value>
        public DateTimeOffset aExpiringTime { get { return this._ExpiringTime; } set { this._ExpiringTime = value; } }
        /// <summary>
        /// Gets or sets the company category.
        /// </summary>
        /// <value>
        /// The company category.
        /// </value>
        public String aCompanyCategory { get { return this._CompanyCategory; } set { this._CompanyCategory = value; } }
        /// <summary>
        /// Gets or sets the name of the company.
        /// </summary>
        /// <value>
        /// The name of the company.
        /// </value>
        public String aCompanyName { get { return this._CompanyName; } set { this._CompanyName = value; } }
        /// <summary>
        /// Gets or sets the reason.
        /// </summary>
        /// <value>
        /// The reason.
        /// </value>
        public String aReason { get { return this._Reason; } set { this._Reason = value; } }
        /// <summary>
        /// Gets or sets the traffic lane.
        /// </summary>
        /// <value>
        /// The traffic lane.
        /// </value>
        public String aTrafficLane { get { return this._TrafficLane; } set { this._TrafficLane = value; } }
        /// <summary>
        /// Gets or sets the channel.
        /// </summary>
        /// <value>
        /// The channel.
        /// </value>
        public ElleviaMediaChannelID aChannel { get { return this._Channel; } set { this._Channel = value; } }
        /// <summary>
        /// Gets or sets the direction.
        /// </summary>
        /// <value>
        /// The direction.
        /// </value>
        public Nullable<ElleviaTrafficDirection> aDirection { get { return this._Direction; } set { this._Direction = value; } }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "SequenceID", aSequenceID);
                Module1.SetParameter(nativeAction, "PlateNo", aPlateNo);
                Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
                Module1.SetParameter(nativeAction, "ExpiringTime", aExpiringTime);
                Module1.SetParameter(nativeAction, "CompanyCategory", aCompanyCategory);
                Module1.SetParameter(nativeAction, "CompanyName", aCompanyName);
                Module1.SetParameter(nativeAction, "Reason", aReason);
                Module1.SetParameter(nativeAction, "TrafficLane", aTrafficLane);
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                Module1.SetParameter(nativeAction, "Direction", (int?)aDirection);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_GSCSVehicleAccessExpired; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_GSCSVehicleAccessExpired FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GSCSVehicleAccessExpired))
            {
                GCore_Action_GSCSVehicleAccessExpired action = new GCore_Action_GSCSVehicleAccessExpired(
                    Module1.GetInt32(nativeAction, "SequenceID").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "PlateNo"),
                    Module1.GetDateTime(nativeAction, "TimeStamp").GetValueOrDefault(),
                    Module1.GetDateTime(nativeAction, "ExpiringTime").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "CompanyCategory"),
                    Module1.GetString(nativeAction, "CompanyName"),
                    Module1.GetString(nativeAction, "Reason"),
                    Module1.GetString(nativeAction, "TrafficLane"),
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    (Nullable<ElleviaTrafficDirection>)Module1.GetInt32(nativeAction, "Direction"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
    /// <summary>
    /// Action to publish GSCS access granted data
    /// </summary>
    /// <seealso cref="ALVEZO.Ellevia.Wrapper.ElleviaAction" />
    public class GCore_Action_GSCSVehicleAccessGranted : ElleviaAction
    {
        /// <summary>
        /// Same layout as the denied and pending actions. Only the action code differs.
        /// </summary>
        int _SequenceID;
        String _PlateNo;
        DateTimeOffset _TimeStamp;
        String _CompanyCategory;
        String _CompanyName;
        String _Reason;
        String _TrafficLane;
        ElleviaMediaChannelID _Channel;
        Nullable<ElleviaTrafficDirection> _Direction;

        /// <summary>
        /// Initializes a new instance of the <see cref="GCore_Action_GSCSVehicleAccessGranted"/> class.
        /// </summary>
        /// <param name="initSequenceID">The initialize sequence identifier.</param>
        /// <param name="initPlateNo">The initialize plate no.</param>
        /// <param name="initTimeStamp">The initialize time stamp.</param>
        /// <param name="initCompanyCategory">The initialize company category.</param>
        /// <param name="initCompanyName">The initialize company name.</param>
        /// <param name="initReason">The initialize reason.</param>
        /// <param name="initTrafficLane">The initialize traffic lane.</param>
        /// <param name="initChannel">The initialize channel.</param>
        /// <param name="initDirection">The initialize direction.</param>
        public GCore_Action_GSCSVehicleAccessGranted(int initSequenceID, string initPlateNo, DateTimeOffset initTimeStamp, string initCompanyCategory, string initCompanyName, string initReason, string initTrafficLane, ElleviaMediaChannelID initChannel, Nullable<ElleviaTrafficDirection> initDirection)
        {
            // The flag marks a fully constructed instance.
            bool isOk = false;
            try
            {
                // This code is what distinguishes granted from denied and pending, since the
                // payloads are identical.
                this.ActionCode = GCoreActionCode.ac_GSCSVehicleAccessGranted;
                this._SequenceID = initSequenceID;
                this._PlateNo = initPlateNo;
                this._TimeStamp = initTimeStamp;
                this._CompanyCategory = initCompanyCategory;
                this._CompanyName = initCompanyName;
                this._Reason = initReason;
                this._TrafficLane = initTrafficLane;
                this._Channel = initChannel;
                this._Direction = initDirection;
                // Keep this as the final statement of the try block.
                isOk = true;
            }
            finally
            {
                // Dispose is called only when construction throws.
                if (!isOk) { this.Dispose(); }
            }
        }
        /// <summary>
        /// Gets or sets the sequence identifier.
        /// </summary>
        /// <value>
        /// The sequence identifier.
        /// </value>
        public Int32 aSequenceID { get { return this._SequenceID; } set { this._SequenceID = value; } }
        /// <summary>
        /// Gets or sets the plate no.
        /// </summary>
        /// <value>
        /// The plate no.
        /// </value>
        public String aPlateNo { get { return this._PlateNo; } set { this._PlateNo = value; } }
        /// <summary>
        /// Gets or sets the time stamp.
        /// </summary>
        /// <value>
        /// The time stamp.
        /// </value>
        public DateTimeOffset aTimeStamp { get { return this._TimeStamp; } set { this._TimeStamp = value; } }
        /// <summary>
        /// Gets or sets the company category.
        /// </summary>
        /// <value>
        /// The company category.
        /// </value>
        public String aCompanyCategory { get { return this._CompanyCategory; } set { this._CompanyCategory = value; } }
        /// <summary>
        /// Gets or sets the name of the company.
        /// </summary>
        /// <value>
        /// The name of the company.
        /// </value>
        public String aCompanyName { get { return this._CompanyName; } set { this._CompanyName = value; } }
        /// <summary>
        /// Gets or sets the reason.
        /// </summary>
        /// <value>
        /// The reason.
        /// </value>
        public String aReason { get { return this._Reason; } set { this._Reason = value; } }
        /// <summary>
        /// Gets or sets the traffic lane.
        /// </summary>
        /// <value>
        /// The traffic lane.
        /// </value>
        public String aTrafficLane { get { return this._TrafficLane; } set { this._TrafficLane = value; } }
        /// <summary>
        /// Gets or sets the channel.
        /// </summary>
        /// <value>
        /// The channel.
        /// </value>
        public ElleviaMediaChannelID aChannel { get { return this._Channel; } set { this._Channel = value; } }
        /// <summary>
        /// Gets or sets the direction.
        /// </summary>
        /// <value>
        /// The direction.
        /// </value>
        public Nullable<ElleviaTrafficDirection> aDirection { get { return this._Direction; } set { this._Direction = value; } }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "SequenceID", aSequenceID);
                Module1.SetParameter(nativeAction, "PlateNo", aPlateNo);
                Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
                Module1.SetParameter(nativeAction, "CompanyCategory", aCompanyCategory);
                Module1.SetParameter(nativeAction, "CompanyName", aCompanyName);
                Module1.SetParameter(nativeAction, "Reason", aReason);
                Module1.SetParameter(nativeAction, "TrafficLane", aTrafficLane);
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                Module1.SetParameter(nativeAction, "Direction", (int?)aDirection);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_GSCSVehicleAccessGranted; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_GSCSVehicleAccessGranted FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GSCSVehicleAccessGranted))
            {
                GCore_Action_GSCSVehicleAccessGranted action = new GCore_Action_GSCSVehicleAccessGranted(
                    Module1.GetInt32(nativeAction, "SequenceID").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "PlateNo"),
                    Module1.GetDateTime(nativeAction, "TimeStamp").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "CompanyCategory"),
                    Module1.GetString(nativeAction, "CompanyName"),
                    Module1.GetString(nativeAction, "Reason"),
                    Module1.GetString(nativeAction, "TrafficLane"),
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    (Nullable<ElleviaTrafficDirection>)Module1.GetInt32(nativeAction, "Direction"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
    /// <summary>
    /// Action to publish GSCS access pending data
    /// </summary>
    /// <seealso cref="ALVEZO.Ellevia.Wrapper.ElleviaAction" />
    public class GCore_Action_GSCSVehicleAccessPending : ElleviaAction
    {
        /// <summary>
        /// Same layout as the granted and denied actions. Only the action code differs.
        /// </summary>
        int _SequenceID;
        String _PlateNo;
        DateTimeOffset _TimeStamp;
        String _CompanyCategory;
        String _CompanyName;
        String _Reason;
        String _TrafficLane;
        ElleviaMediaChannelID _Channel;
        Nullable<ElleviaTrafficDirection> _Direction;

        /// <summary>
        /// Initializes a new instance of the <see cref="GCore_Action_GSCSVehicleAccessPending"/> class.
        /// </summary>
        /// <param name="initSequenceID">The initialize sequence identifier.</param>
        /// <param name="initPlateNo">The initialize plate no.</param>
        /// <param name="initTimeStamp">The initialize time stamp.</param>
        /// <param name="initCompanyCategory">The initialize company category.</param>
        /// <param name="initCompanyName">The initialize company name.</param>
        /// <param name="initReason">The initialize reason.</param>
        /// <param name="initTrafficLane">The initialize traffic lane.</param>
        /// <param name="initChannel">The initialize channel.</param>
        /// <param name="initDirection">The initialize direction.</param>
        public GCore_Action_GSCSVehicleAccessPending(int initSequenceID, string initPlateNo, DateTimeOffset initTimeStamp, string initCompanyCategory, string initCompanyName, string initReason, string initTrafficLane, ElleviaMediaChannelID initChannel, Nullable<ElleviaTrafficDirection> initDirection)
        {
            // The flag turns true only after every field is copied.
            bool isOk = false;
            try
            {
                // This code alone distinguishes pending from granted and denied.
                this.ActionCode = GCoreActionCode.ac_GSCSVehicleAccessPending;
                this._SequenceID = initSequenceID;
                this._PlateNo = initPlateNo;
                this._TimeStamp = initTimeStamp;
                this._CompanyCategory = initCompanyCategory;
                this._CompanyName = initCompanyName;
                this._Reason = initReason;
                this._TrafficLane = initTrafficLane;
                this._Channel = initChannel;
                this._Direction = initDirection;
                // This must remain last so that failures in earlier lines trigger disposal.
                isOk = true;
            }
            finally
            {
                // Disposal happens only on the failure path, and the exception is rethrown.
                if (!isOk) { this.Dispose(); }
            }
        }
        /// <summary>
        /// Gets or sets the sequence identifier.
        /// </summary>
        /// <value>
        /// The sequence identifier.
        /// </value>
        public Int32 aSequenceID { get { return this._SequenceID; } set { this._SequenceID = value; } }
        /// <summary>
        /// Gets or sets the plate no.
        /// </summary>
        /// <value>
        /// The plate no.
        /// </value>
        public String aPlateNo { get { return this._PlateNo; } set { this._PlateNo = value; } }
        /// <summary>
        /// Gets or sets the time stamp.
        /// </summary>
        /// <value>
        /// The time stamp.
        /// </value>
        public DateTimeOffset aTimeStamp { get { return this._TimeStamp; } set { this._TimeStamp = value; } }
        /// <summary>
        /// Gets or sets the company category.
        /// </summary>
        /// <value>
        /// The company category.
        /// </value>
        public String aCompanyCategory { get { return this._CompanyCategory; } set { this._CompanyCategory = value; } }
        /// <summary>
        /// Gets or sets the name of the company.
        /// </summary>
        /// <value>
        /// The name of the company.
        /// </value>
        public String aCompanyName { get { return this._CompanyName; } set { this._CompanyName = value; } }
        /// <summary>
        /// Gets or sets the reason.
        /// </summary>
        /// <value>
        /// The reason.
        /// </value>
        public String aReason { get { return this._Reason; } set { this._Reason = value; } }
        /// <summary>
        /// Gets or sets the traffic lane.
        /// </summary>
        /// <value>
        /// The traffic lane.
        /// </value>
        public String aTrafficLane { get { return this._TrafficLane; } set { this._TrafficLane = value; } }
        /// <summary>
        /// Gets or sets the channel.
        /// </summary>
        /// <value>
        /// The channel.
        /// </value>
        public ElleviaMediaChannelID aChannel { get { return this._Channel; } set { this._Channel = value; } }
        /// <summary>
        /// Gets or sets the direction.
        /// </summary>
        /// <value>
        /// The direction.
        /// </value>
        public Nullable<ElleviaTrafficDirection> aDirection { get { return this._Direction; } set { this._Direction = value; } }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "SequenceID", aSequenceID);
                Module1.SetParameter(nativeAction, "PlateNo", aPlateNo);
                Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
                Module1.SetParameter(nativeAction, "CompanyCategory", aCompanyCategory);
                Module1.SetParameter(nativeAction, "CompanyName", aCompanyName);
                Module1.SetParameter(nativeAction, "Reason", aReason);
                Module1.SetParameter(nativeAction, "TrafficLane", aTrafficLane);
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                Module1.SetParameter(nativeAction, "Direction", (int?)aDirection);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_GSCSVehicleAccessPending; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_GSCSVehicleAccessPending FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GSCSVehicleAccessPending))
            {
                GCore_Action_GSCSVehicleAccessPending action = new GCore_Action_GSCSVehicleAccessPending(
                    Module1.GetInt32(nativeAction, "SequenceID").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "PlateNo"),
                    Module1.GetDateTime(nativeAction, "TimeStamp").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "CompanyCategory"),
                    Module1.GetString(nativeAction, "CompanyName"),
                    Module1.GetString(nativeAction, "Reason"),
                    Module1.GetString(nativeAction, "TrafficLane"),
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    (Nullable<ElleviaTrafficDirection>)Module1.GetInt32(nativeAction, "Direction"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }

    /// <summary>
    /// Action Log Barcode Data
    /// </summary>
    /// <seealso cref="ALVEZO.Ellevia.Wrapper.ElleviaAction" />
    public class GCore_Action_LogBarcodeData : ElleviaAction
    {
        String _Barcode; 
        /// <summary>
        /// The hash is an optional Int64 supplied by the caller. It is not computed from the
        /// barcode here, so the two are not checked against each other.
        /// </summary>
        Nullable<Int64> _Hash; 
        String _Scanner;
        /// <summary>
        /// The area identifier is a nullable Int64 here, while the position data action uses a
        /// non-nullable Int32.
        /// </summary>
        Nullable<Int64> _AreaID;
        String _AreaName;
        ElleviaMediaChannelID _Channel; 
        /// <summary>
        /// The time stamp is nullable in the barcode log actions, so a missing time is null rather
        /// than a default date.
        /// </summary>
        Nullable<DateTimeOffset> _TimeStamp;
        String _Order;
        String _Shipment;
        String _Item;

        /// <summary>
        /// Initializes a new instance of the <see cref="GCore_Action_LogBarcodeData"/> class.
        /// </summary>
        /// <param name="initBarcode">The initialize barcode.</param>
        /// <param name="initHash">The initialize hash.</param>
        /// <param name="initScanner">The initialize scanner.</param>
        /// <param name="initAreaID">The initialize area identifier.</param>
        /// <param name="initAreaName">Name of the initialize area.</param>
        /// <param name="initChannel">The initialize channel.</param>
        /// <param name="initTimeStamp">The initialize time stamp.</param>
        /// <param name="initOrder">The initialize order.</param>
        /// <param name="initShipment">The initialize shipment.</param>
        /// <param name="initItem">The initialize item.</param>
        public GCore_Action_LogBarcodeData(String initBarcode, Nullable<Int64> initHash, String initScanner, Nullable<Int64> initAreaID, String initAreaName, ElleviaMediaChannelID initChannel, Nullable<DateTimeOffset> initTimeStamp, String initOrder, String initShipment, String initItem)
        {
            // The flag becomes true only after all ten fields are set.
            Boolean isOk = false;
            try
            {
                // The action code is assigned first, as in every other action type.
                this.ActionCode = GCoreActionCode.ac_LogBarcodeData;
                this._Barcode = initBarcode;
                this._Hash = initHash;
                this._Scanner = initScanner;
                this._AreaID = initAreaID;
                this._AreaName = initAreaName;
                this._Channel = initChannel;
                this._TimeStamp = initTimeStamp;
                this._Order = initOrder;
                this._Shipment = initShipment;
                this._Item = initItem;
                // Keep this after the last assignment so that the finally block covers every step.
                isOk = true;
            }
            finally
            {
                // The instance is disposed only when construction did not complete.
                if (!isOk) { this.Dispose(); }
            }
        }

        /// <summary>
        /// Gets or sets the barcode.
        /// </summary>
        /// <value>
        /// The barcode.
        /// </value>
        public String aBarcode { get { return this._Barcode; } set { this._Barcode = value; } }
        /// <summary>
        /// Gets or sets the hash.
        /// </summary>
        /// <value>
        /// The hash.
        /// </value>
        public Nullable<Int64> aHash { get { return this._Hash; } set { this._Hash = value; } }
        /// <summary>
        /// Gets or sets the scanner.
        /// </summary>
        /// <value>
        /// The scanner.
        /// </value>
        public String aScanner { get { return this._Scanner; } set { this._Scanner = value; } }
        /// <summary>
        /// Gets or sets the area identifier.
        /// </summary>
        /// <value>
        /// The area identifier.
        /// </value>
        public Nullable<Int64> aAreaID { get { return this._AreaID; } set { this._AreaID = value; } }
        /// <summary>
        /// Gets or sets the name of the area.
        /// </summary>
        /// <value>
        /// The name of the area.
        /// </value>
        public String aAreaName { get { return this._AreaName; } set { this._AreaName = value; } }
        /// <summary>
        /// Gets or sets the channel.
        /// </summary>
        /// <value>
        /// The channel.
        /// </value>
        public ElleviaMediaChannelID aChannel { get { return this._Channel; } set { this._Channel = value; } }
        /// <summary>
        /// Gets or sets the time stamp.
        /// </summary>
        /// <value>
        /// The time stamp.
        /// </value>
        public Nullable<DateTimeOffset> aTimeStamp { get { return this._TimeStamp; } set { this._TimeStamp = value; } }
        /// <summary>
        /// Gets or sets the order.
        /// </summary>
        /// <value>
        /// The order.
        /// </value>
        public String aOrder { get { return this._Order; } set { this._Order = value; } }
        /// <summary>
        /// Gets or sets the shipment.
        /// </summary>
        /// <value>
        /// The shipment.
        /// </value>
        public String aShipment { get { return this._Shipment; } set { this._Shipment = value; } }
        /// <summary>
        /// Gets or sets the item.
        /// </summary>
        /// <value>
        /// The item.
        /// </value>
        public String aItem { get { return this._Item; } set { this._Item = value; } }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Barcode", aBarcode);
                Module1.SetParameter(nativeAction, "Hash", aHash);
                Module1.SetParameter(nativeAction, "Scanner", aScanner);
                Module1.SetParameter(nativeAction, "AreaID", aAreaID);
                Module1.SetParameter(nativeAction, "AreaName", aAreaName);
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
                Module1.SetParameter(nativeAction, "Order", aOrder);
                Module1.SetParameter(nativeAction, "Shipment", aShipment);
                Module1.SetParameter(nativeAction, "Item", aItem);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_LogBarcodeData; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_LogBarcodeData FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LogBarcodeData))
            {
                GCore_Action_LogBarcodeData action = new GCore_Action_LogBarcodeData(
                    Module1.GetString(nativeAction, "Barcode"),
                    Module1.GetInt64(nativeAction, "Hash"),
                    Module1.GetString(nativeAction, "Scanner"),
                    Module1.GetInt64(nativeAction, "AreaID"),
                    Module1.GetString(nativeAction, "AreaName"),
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetDateTime(nativeAction, "TimeStamp"),
                    Module1.GetString(nativeAction, "Order"),
                    Module1.GetString(nativeAction, "Shipment"),
                    Module1.GetString(nativeAction, "Item"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }

    /// <summary>
    /// Action Log Barcode Data Lps
    /// </summary>
    /// <seealso cref="ALVEZO.Ellevia.Wrapper.ElleviaAction" />
    public class GCore_Action_LogBarcodeDataLPS : ElleviaAction
    {
        String _Barcode;
        Nullable<Int64> _Hash;
        String _Scanner;
        Nullable<Int64> _AreaID;
        String _AreaName;
        ElleviaMediaChannelID _Channel;
        Nullable<DateTimeOffset> _TimeStamp;
        /// <summary>
        /// The coordinates here are nullable doubles, unlike the Int64 X and Y of the position data
        /// action, so copying between the two needs an explicit conversion.
        /// </summary>
        Nullable<Double> _X;
        Nullable<Double> _Y;
        Nullable<Double> _Z;
        /// <summary>
        /// All LPS fields are nullable, so a scan can be logged without any position data.
        /// </summary>
        Nullable<Int32> _LpsTagID;
        Nullable<ElleviaPlcLpsStatus> _LpsStatus;
        Nullable<Int32> _LpsCellID;
        /// <summary>
        /// The LPS area identifier is a separate Int32 from the Int64 area identifier above.
        /// Nothing here keeps the two consistent.
        /// </summary>
        Nullable<Int32> _LpsAreaID;
        Nullable<Int32> _UserParam;
        String _Order;
        String _Shipment;
        String _Item;

        /// <summary>
        /// Initializes a new instance of the <see cref="GCore_Action_LogBarcodeDataLPS"/> class.
        /// </summary>
        /// <param name="initBarcode">The initialize barcode.</param>
        /// <param name="initHash">The initialize hash.</param>
        /// <param name="initScanner">The initialize scanner.</param>
        /// <param name="initAreaID">The initialize area identifier.</param>
        /// <param name="initAreaName">Name of the initialize area.</param>
        /// <param name="initChannel">The initialize channel.</param>
        /// <param name="initTimeStamp">The initialize time stamp.</param>
        /// <param name="initX">The initialize x.</param>
        /// <param name="initY">The initialize y.</param>
        /// <param name="initZ">The initialize z.</param>
        /// <param name="initLpsTagID">The initialize LPS tag identifier.</param>
        /// <param name="initLpsStatus">The initialize LPS status.</param>
        /// <param name="initLpsCellID">The initialize LPS cell identifier.</param>
        /// <param name="initLpsAreaID">The initialize LPS area identifier.</param>
        /// <param name="initUserParam">The initialize user parameter.</param>
        /// <param name="initOrder">The initialize order.</param>
        /// <param name="initShipment">The initialize shipment.</param>
        /// <param name="initItem">The initialize item.</param>
        public GCore_Action_LogBarcodeDataLPS(String initBarcode, Nullable<Int64> initHash, String initScanner, Nullable<Int64> initAreaID, String initAreaName, ElleviaMediaChannelID initChannel, Nullable<DateTimeOffset> initTimeStamp, Nullable<Double> initX, Nullable<Double> initY, Nullable<Double> initZ, Nullable<Int32> initLpsTagID, Nullable<ElleviaPlcLpsStatus> initLpsStatus, Nullable<Int32> initLpsCellID, Nullable<Int32> initLpsAreaID, Nullable<Int32> initUserParam, String initOrder, String initShipment, String initItem)
        {
            // The flag records that all eighteen assignments ran.
            Boolean isOk = false;
            try
            {
                // This code separates the LPS variant from the plain barcode log action.
                this.ActionCode = GCoreActionCode.ac_LogBarcodeDataLPS;
                this._Barcode = initBarcode;
                this._Hash = initHash;
                this._Scanner = initScanner;
                this._AreaID = initAreaID;
                this._AreaName = initAreaName;
                this._Channel = initChannel;
                this._TimeStamp = initTimeStamp;
                this._X = initX;
                this._Y = initY;
                this._Z = initZ;
                this._LpsTagID = initLpsTagID;
                this._LpsStatus = initLpsStatus;
                this._LpsCellID = initLpsCellID;
                this._LpsAreaID = initLpsAreaID;
                this._UserParam = initUserParam;
                this._Order = initOrder;
                this._Shipment = initShipment;
                this._Item = initItem;
                // Must remain the last statement of the try block.
                isOk = true;
            }
            finally
            {
                // Dispose runs only when an exception escapes the constructor.
                if (!isOk) { this.Dispose(); }
            }
        }

        /// <summary>
        /// Gets or sets the barcode.
        /// </summary>
        /// <value>
        /// The barcode.
        /// </value>
        public String aBarcode { get { return this._Barcode; } set { this._Barcode = value; } }
        /// <summary>
        /// Gets or sets the hash.
        /// </summary>
        /// <value>
        /// The hash.
        /// </value>
        public Nullable<Int64> aHash { get { return this._Hash; } set { this._Hash = value; } }
        /// <summary>
        /// Gets or sets the scanner.
        /// </summary>
        /// <value>
        /// The scanner.
        /// </value>
        public String aScanner { get { return this._Scanner; } set { this._Scanner = value; } }
        /// <summary>
        /// Gets or sets the area identifier.
        /// </summary>
        /// <value>
        /// The area identifier.
        /// </value>
        public Nullable<Int64> aAreaID { get { return this._AreaID; } set { this._AreaID = value; } }
        /// <summary>
        /// Gets or sets the name of the area.
        /// </summary>
        /// <value>
        /// The name of the area.
        /// </value>
        public String aAreaName { get { return this._AreaName; } set { this._AreaName = value; } }
        /// <summary>
        /// Gets or sets the channel.
        /// </summary>
        /// <value>
        /// The channel.
        /// </value>
        public ElleviaMediaChannelID aChannel { get { return this._Channel; } set { this._Channel = value; } }
        /// <summary>
        /// Gets or sets the time stamp.
        /// </summary>
        /// <value>
        /// The time stamp.
        /// </value>
        public Nullable<DateTimeOffset> aTimeStamp { get { return this._TimeStamp; } set { this._TimeStamp = value; } }
        /// <summary>
        /// Gets or sets the x coordinates.
        /// </summary>
        /// <value>
        /// The x.
        /// </value>
        public Nullable<Double> aX { get { return this._X; } set { this._X = value; } }
        /// <summary>
        /// Gets or sets the y coordinates.
        /// </summary>
        /// <value>
        /// The y.
        /// </value>
        public Nullable<Double> aY { get { return this._Y; } set { this._Y = value; } }
        /// <summary>
        /// Gets or sets the z coordinates.
        /// </summary>
        /// <value>
        /// The z.
        /// </value>
        public Nullable<Double> aZ { get { return this._Z; } set { this._Z = value; } }
        /// <summary>
        /// Gets or sets the LPS tag identifier.
        /// </summary>
        /// <value>
        /// The LPS tag identifier.
        /// </value>
        public Nullable<Int32> aLpsTagID { get { return this._LpsTagID; } set { this._LpsTagID = value; } }
        /// <summary>
        /// Gets or sets the LPS status.
        /// </summary>
        /// <value>
        /// The LPS status.
        /// </value>
        public Nullable<ElleviaPlcLpsStatus> aLpsStatus { get { return this._LpsStatus; } set { this._LpsStatus = value; } }
        /// <summary>
        /// Gets or sets the LPS cell identifier.
        /// </summary>
        /// <value>
        /// The LPS cell identifier.
        /// </value>
        public Nullable<Int32> aLpsCellID { get { return this._LpsCellID; } set { this._LpsCellID = value; } }
        /// <summary>
        /// Gets or sets the LPS area identifier.
        /// </summary>
        /// <value>
        /// The LPS area identifier.
        /// </value>
        public Nullable<Int32> aLpsAreaID { get { return this._LpsAreaID; } set { this._LpsAreaID = value; } }
        /// <summary>
        /// Gets or sets the user parameter.
        /// </summary>
        /// <value>
        /// The user parameter.
        /// </value>
        public Nullable<Int32> aUserParam { get { return this._UserParam; } set { this._UserParam = value; } }
        /// <summary>
        /// Gets or sets the order.
        /// </summary>
        /// <value>
        /// The order.
        /// </value>
        public String aOrder { get { return this._Order; } set { this._Order = value; } }
        /// <summary>
        /// Gets or sets the shipment.
        /// </summary>
        /// <value>
        /// The shipment.
        /// </value>
        public String aShipment { get { return this._Shipment; } set { this._Shipment = value; } }
        /// <summary>
        /// Gets or sets the item.
        /// </summary>
        /// <value>
        /// The item.
        /// </value>
        public String aItem { get { return this._Item; } set { this._Item = value; } }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Barcode", aBarcode);
                Module1.SetParameter(nativeAction, "Hash", aHash);
                Module1.SetParameter(nativeAction, "Scanner", aScanner);
                Module1.SetParameter(nativeAction, "AreaID", aAreaID);
                Module1.SetParameter(nativeAction, "AreaName", aAreaName);
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
                Module1.SetParameter(nativeAction, "X", aX);
                Module1.SetParameter(nativeAction, "Y", aY);
                Module1.SetParameter(nativeAction, "Z", aZ);
                Module1.SetParameter(nativeAction, "LpsTagID", aLpsTagID);
                Module1.SetParameter(nativeAction, "LpsStatus", (int?)aLpsStatus);
                Module1.SetParameter(nativeAction, "LpsCellID", aLpsCellID);
                Module1.SetParameter(nativeAction, "LpsAreaID", aLpsAreaID);
                Module1.SetParameter(nativeAction, "UserParam", aUserParam);
                Module1.SetParameter(nativeAction, "Order", aOrder);
                Module1.SetParameter(nativeAction, "Shipment", aShipment);
                Module1.SetParameter(nativeAction, "Item", aItem);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_LogBarcodeDataLPS; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_LogBarcodeDataLPS FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LogBarcodeDataLPS))
            {
                GCore_Action_LogBarcodeDataLPS action = new GCore_Action_LogBarcodeDataLPS(
                    Module1.GetString(nativeAction, "Barcode"),
                    Module1.GetInt64(nativeAction, "Hash"),
                    Module1.GetString(nativeAction, "Scanner"),
                    Module1.GetInt64(nativeAction, "AreaID"),
                    Module1.GetString(nativeAction, "AreaName"),
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetDateTime(nativeAction, "TimeStamp"),
                    Module1.GetDouble(nativeAction, "X"),
                    Module1.GetDouble(nativeAction, "Y"),
                    Module1.GetDouble(nativeAction, "Z"),
                    Module1.GetInt32(nativeAction, "LpsTagID"),
                    (Nullable<ElleviaPlcLpsStatus>)Module1.GetInt32(nativeAction, "LpsStatus"),
                    Module1.GetInt32(nativeAction, "LpsCellID"),
                    Module1.GetInt32(nativeAction, "LpsAreaID"),
                    Module1.GetInt32(nativeAction, "UserParam"),
                    Module1.GetString(nativeAction, "Order"),
                    Module1.GetString(nativeAction, "Shipment"),
                    Module1.GetString(nativeAction, "Item"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }

    /// <summary>
    /// Action Log Barcode ID
    /// </summary>
    /// <seealso cref="ALVEZO.Ellevia.Wrapper.ElleviaAction" />
    public class GCore_Action_LogBarcodeID : ElleviaAction
    {
        /// <summary>
        /// Two free-form identifiers and a type string are stored as given. No format is enforced.
        /// </summary>
        String _ID;
        Nullable<Int64> _Hash; 
        String _ID2;
        String _Type;
        String _Scanner;
        Nullable<Int64> _AreaID;
        String _AreaName;
        ElleviaMediaChannelID _Channel;
        Nullable<DateTimeOffset> _TimeStamp;
        String _Order;
        String _Shipment;
        String _Item;

        /// <summary>
        /// Initializes a new instance of the <see cref="GCore_Action_LogBarcodeID"/> class.
        /// </summary>
        /// <param name="initID">The initialize identifier.</param>
        /// <param name="initHash">The initialize hash.</param>
        /// <param name="initID2">The initialize identifier2.</param>
        /// <param name="initType">The initialize type.</param>
        /// <param name="initScanner">The initialize scanner.</param>
        /// <param name="initAreaID">The initialize area identifier.</param>
        /// <param name="initAreaName">Name of the initialize area.</param>
        /// <param name="initChannel">The initialize channel.</param>
        /// <param name="initTimeStamp">The initialize time stamp.</param>
        /// <param name="initOrder">The initialize order.</param>
        /// <param name="initShipment">The initialize shipment.</param>
        /// <param name="initItem">The initialize item.</param>
        public GCore_Action_LogBarcodeID(String initID, Nullable<Int64> initHash, String initID2, String initType, String initScanner, Nullable<Int64> initAreaID, String initAreaName, ElleviaMediaChannelID initChannel, Nullable<DateTimeOffset> initTimeStamp, String initOrder, String initShipment, String initItem)
        {
            // The flag is set only after all twelve fields are copied.
            Boolean isOk = false;
            try
            {
                // The action code is fixed for this type and assigned before the payload.
                this.ActionCode = GCoreActionCode.ac_LogBarcodeID;
                this._ID = initID;
                this._Hash = initHash;
                this._ID2 = initID2;
                this._Type = initType;
                this._Scanner = initScanner;
                this._AreaID = initAreaID;
                this._AreaName = initAreaName;
                this._Channel = initChannel;
                this._TimeStamp = initTimeStamp;
                this._Order = initOrder;
                this._Shipment = initShipment;
                this._Item = initItem;
                // Keep this last so the finally block sees any failure above.
                isOk = true;
            }
            finally
            {
                // The object is disposed only when the constructor failed.
                if (!isOk) { this.Dispose(); }
            }
        }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public String aID { get { return this._ID; } set { this._ID = value; } }
        /// <summary>
        /// Gets or sets the hash.
        /// </summary>
        /// <value>
        /// The hash.
        /// </value>
        public Nullable<Int64> aHash { get { return this._Hash; } set { this._Hash = value; } }
        /// <summary>
        /// Gets or sets the identifier2.
        /// </summary>
        /// <value>
        /// The identifier2.
        /// </value>
        public String aID2 { get { return this._ID2; } set { this._ID2 = value; } }
        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public String aType { get { return this._Type; } set { this._Type = value; } }
        /// <summary>
        /// Gets or sets the scanner.
        /// </summary>
        /// <value>
        /// The scanner.
        /// </value>
        public String aScanner { get { return this._Scanner; } set { this._Scanner = value; } }
        /// <summary>
        /// Gets or sets the area identifier.
        /// </summary>
        /// <value>
        /// The area identifier.
        /// </value>
        public Nullable<Int64> aAreaID { get { return this._AreaID; } set { this._AreaID = value; } }
        /// <summary>
        /// Gets or sets the name of the area.
        /// </summary>
        /// <value>
        /// The name of the area.
        /// </value>
        public String aAreaName { get { return this._AreaName; } set { this._AreaName = value; } }
        /// <summary>
        /// Gets or sets the channel.
        /// </summary>
        /// <value>
        /// The channel.
        /// </value>
        public ElleviaMediaChannelID aChannel { get { return this._Channel; } set { this._Channel = value; } }
        /// <summary>
        /// Gets or sets the time stamp.
        /// </summary>
        /// <value>
        /// The time stamp.
        /// </value>
        public Nullable<DateTimeOffset> aTimeStamp { get { return this._TimeStamp; } set { this._TimeStamp = value; } }
        /// <summary>
        /// Gets or sets the order.
        /// </summary>
        /// <value>
        /// The order.
        /// </value>
        public String aOrder { get { return this._Order; } set { this._Order = value; } }
        /// <summary>
        /// Gets or sets the shipment.
        /// </summary>
        /// <value>
        /// The shipment.
        /// </value>
        public String aShipment { get { return this._Shipment; } set { this._Shipment = value; } }
        /// <summary>
        /// Gets or sets the item.
        /// </summary>
        /// <value>
        /// The item.
        /// </value>
        public String aItem { get { return this._Item; } set { this._Item = value; } }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "ID", aID);
                Module1.SetParameter(nativeAction, "Hash", aHash);
                Module1.SetParameter(nativeAction, "ID2", aID2);
                Module1.SetParameter(nativeAction, "Type", aType);
                Module1.SetParameter(nativeAction, "Scanner", aScanner);
                Module1.SetParameter(nativeAction, "AreaID", aAreaID);
                Module1.SetParameter(nativeAction, "AreaName", aAreaName);
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
                Module1.SetParameter(nativeAction, "Order", aOrder);
                Module1.SetParameter(nativeAction, "Shipment", aShipment);
                Module1.SetParameter(nativeAction, "Item", aItem);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_LogBarcodeID; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_LogBarcodeID FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LogBarcodeID))
            {
                GCore_Action_LogBarcodeID action = new GCore_Action_LogBarcodeID(
                    Module1.GetString(nativeAction, "ID"),
                    Module1.GetInt64(nativeAction, "Hash"),
                    Module1.GetString(nativeAction, "ID2"),
                    Module1.GetString(nativeAction, "Type"),
                    Module1.GetString(nativeAction, "Scanner"),
                    Module1.GetInt64(nativeAction, "AreaID"),
                    Module1.GetString(nativeAction, "AreaName"),
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetDateTime(nativeAction, "TimeStamp"),
                    Module1.GetString(nativeAction, "Order"),
                    Module1.GetString(nativeAction, "Shipment"),
                    Module1.GetString(nativeAction, "Item"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }

    /// <summary>
    /// Action Log Barcode Order ID
    /// </summary>
    /// <seealso cref="ALVEZO.Ellevia.Wrapper.ElleviaAction" />
    public class GCore_Action_LogBarcodeOrderID : ElleviaAction
    {
        String _Scanner;
        String _Area;
        String _Order;
        String _Item;
        /// <summary>
        /// The ordered and actual quantities are stored as given. Nothing here compares them or
        /// rejects negative values.
        /// </summary>
        Int32 _ItemOrderQty;
        Int32 _ActualItemQty;
        /// <summary>
        /// The time stamp and area identifier are non-nullable here, unlike the other barcode log
        /// actions, so defaults are stored instead of null.
        /// </summary>
        DateTimeOffset _TimeStamp;
        Int64 _AreaID;
        ElleviaMediaChannelID _Channel;

        /// <summary>
        /// Initializes a new instance of the <see cref="GCore_Action_LogBarcodeOrderID"/> class.
        /// </summary>
        /// <param name="initScanner">The initialize scanner.</param>
        /// <param name="initArea">The initialize area.</param>
        /// <param name="initOrder">The initialize order.</param>
        /// <param name="initItem">The initialize item.</param>
        /// <param name="initItemOrderQty">The initialize item order qty.</param>
        /// <param name="initActualItemQty">The initialize actual item qty.</param>
        /// <param name="initTimeStamp">The initialize time stamp.</param>
        /// <param name="initAreaID">The initialize area identifier.</param>
        /// <param name="initChannel">The initialize channel.</param>
        public GCore_Action_LogBarcodeOrderID(String initScanner, String initArea, String initOrder, String initItem, Int32 initItemOrderQty, Int32 initActualItemQty, DateTimeOffset initTimeStamp, Int64 initAreaID, ElleviaMediaChannelID initChannel)
        {
            // The flag becomes true once all nine fields are assigned.
            Boolean isOk = false;
            try
            {
                // The action code identifies the order-based barcode event.
                this.ActionCode = GCoreActionCode.ac_LogBarcodeOrderID;
                this._Scanner = initScanner;
                this._Area = initArea;
                this._Order = initOrder;
                this._Item = initItem;
                this._ItemOrderQty = initItemOrderQty;
                this._ActualItemQty = initActualItemQty;
                this._TimeStamp = initTimeStamp;
                this._AreaID = initAreaID;
                this._Channel = initChannel;
                // This must stay after the final assignment.
                isOk = true;
            }
            finally
            {
                // Disposal happens only on failed construction, and the exception still
                // propagates.
                if (!isOk) { this.Dispose(); }
            }
        }

        /// <summary>
        /// Gets or sets the scanner.
        /// </summary>
        /// <value>
        /// The scanner.
        /// </value>
        public String aScanner { get { return this._Scanner; } set { this._Scanner = value; } }
        /// <summary>
        /// Gets or sets the area.
        /// </summary>
        /// <value>
        /// The area.
        /// </value>
        public String aArea { get { return this._Area; } set { this._Area = value; } }
        /// <summary>
        /// Gets or sets the order.
        /// </summary>
        /// <value>
        /// The order.
        /// </value>
        public String aOrder { get { return this._Order; } set { this._Order = value; } }
        /// <summary>
        /// Gets or sets the item.
        /// </summary>
        /// <value>
        /// The item.
        /// </value>
        public String aItem { get { return this._Item; } set { this._Item = value; } }
        /// <summary>
        /// Gets or sets the item order qty.
        /// </summary>
        /// <value>
        /// The item order qty.
        /// </value>
        public Int32 aItemOrderQty { get { return this._ItemOrderQty; } set { this._ItemOrderQty = value; } }
        /// <summary>
        /// Gets or sets the actual item qty.
        /// </summary>
        /// <value>
        /// The actual item qty.
        /// </value>
        public Int32 aActualItemQty { get { return this._ActualItemQty; } set { this._ActualItemQty = value; } }
        /// <summary>
        /// Gets or sets the time stamp.
        /// </summary>
        /// <value>
        /// The time stamp.
        /// </value>
        public DateTimeOffset aTimeStamp { get { return this._TimeStamp; } set { this._TimeStamp = value; } }
        /// <summary>
        /// Gets or sets the area identifier.
        /// </summary>
        /// <value>
        /// The area identifier.
        /// </value>
        public Int64 aAreaID { get { return this._AreaID; } set { this._AreaID = value; } }
        /// <summary>
        /// Gets or sets the channel.
        /// </summary>
        /// <value>
        /// The channel.
        /// </value>
        public ElleviaMediaChannelID aChannel { get { return this._Channel; } set { this._Channel = value; } }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Scanner", aScanner);
                Module1.SetParameter(nativeAction, "Area", aArea);
                Module1.SetParameter(nativeAction, "Order", aOrder);
                Module1.SetParameter(nativeAction, "Item", aItem);
                Module1.SetParameter(nativeAction, "ItemOrderQty", aItemOrderQty);
                Module1.SetParameter(nativeAction, "ActualItemQty", aActualItemQty);
                Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
                Module1.SetParameter(nativeAction, "AreaID", aAreaID);
                Module1.SetParameter(nativeAction, "Channel", aChannel);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_LogBarcodeOrderID; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_LogBarcodeOrderID FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LogBarcodeOrderID))
            {
                GCore_Action_LogBarcodeOrderID action = new GCore_Action_LogBarcodeOrderID(
                    Module1.GetString(nativeAction, "Scanner"),
                    Module1.GetString(nativeAction, "Area"),
                    Module1.GetString(nativeAction, "Order"),
                    Module1.GetString(nativeAction, "Item"),
                    Module1.GetInt32(nativeAction, "ItemOrderQty").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "ActualItemQty").GetValueOrDefault(),
                    Module1.GetDateTime(nativeAction, "TimeStamp").GetValueOrDefault(),
                    Module1.GetInt64(nativeAction, "AreaID").GetValueOrDefault(),
                    Module1.GetMediaChannel(nativeAction, "Channel"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
