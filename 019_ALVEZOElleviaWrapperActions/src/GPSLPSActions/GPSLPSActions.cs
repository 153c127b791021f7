using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.GPSLPSActions
{
    /// <summary>
    /// Main LPS/GPS Position data
    /// </summary>
    /// <seealso cref="ALVEZO.Ellevia.Wrapper.ElleviaAction" />
    public class GCore_Action_LPSPositionData : ElleviaAction
    {
        /// <summary>
        /// No constructor validation is done, so any Int32 is stored as the tag identifier,
        /// including zero and negative values.
        /// </summary>
        Int32 _TagID; 
        String _ScannerID;
        /// <summary>
        /// X and Y are whole numbers and are not nullable, so a position always carries both. Only
        /// Z may be absent.
        /// </summary>
        Int64 _X;
        Int64 _Y;
        Nullable<Int64> _Z;
        /// <summary>
        /// Latitude and longitude are stored independently as nullables, so one can be set while
        /// the other is null. They are not range-checked here.
        /// </summary>
        Nullable<Double> _Latitude;
        Nullable<Double> _Longitude;
        Int32 _AreaID;
        Nullable<Int32> _CellID;
        /// <summary>
        /// Status is a non-nullable enum, so an instance always holds some status value. A default
        /// of zero is stored as given.
        /// </summary>
        ElleviaPlcLpsStatus _Status;
        Nullable<DateTimeOffset> _TimeStamp;
        String _Data;
        String _AreaName;

        /// <summary>
        /// Initializes a new instance of the <see cref="GCore_Action_LPSPositionData"/> class.
        /// </summary>
        /// <param name="initTagID">The initialize tag identifier.</param>
        /// <param name="initScannerID">The initialize scanner identifier.</param>
        /// <param name="initX">The initialize x.</param>
        /// <param name="initY">The initialize y.</param>
        /// <param name="initZ">The initialize z.</param>
        /// <param name="initLatitude">The initialize latitude.</param>
        /// <param name="initLongitude">The initialize longitude.</param>
        /// <param name="initAreaID">The initialize area identifier.</param>
        /// <param name="initCellID">The initialize cell identifier.</param>
        /// <param name="initStatus">The initialize status.</param>
        /// <param name="initTimeStamp">The initialize time stamp.</param>
        /// <param name="initData">The initialize data.</param>
        /// <param name="initAreaName">Name of the initialize area.</param>
        public GCore_Action_LPSPositionData(Int32 initTagID, String initScannerID, Int64 initX, Int64 initY, Nullable<Int64> initZ, Nullable<Double> initLatitude, Nullable<Double> initLongitude, Int32 initAreaID, Nullable<Int32> initCellID, ElleviaPlcLpsStatus initStatus, Nullable<DateTimeOffset> initTimeStamp, String initData, String initAreaName)
        {
            // The flag turns true only after every assignment has run, so the finally block can
            // tell a completed constructor from one that threw partway.
            Boolean isOk = false;
            try
            {
                // The action code is set first, so it is already in place before any field copy.
                // Each action type sets its own code here, and changing it changes how the
                // instance is identified as an action.
                this.ActionCode = GCoreActionCode.ac_LPSPositionData;
                this._TagID = initTagID;
                this._ScannerID = initScannerID;
                this._X = initX;
                this._Y = initY;
                this._Z = initZ;
                this._Latitude = initLatitude;
                this._Longitude = initLongitude;
                this._AreaID = initAreaID;
                this._CellID = initCellID;
                this._Status = initStatus;
                this._TimeStamp = initTimeStamp;
                this._Data = initData;
                this._AreaName = initAreaName;
                // This must stay the last statement in the try block. Moving it earlier would skip
                // the disposal for any step that throws after it.
                isOk = true;
            }
            finally
            {
                // There is no catch, so an exception still reaches the caller. The instance is
                // disposed on the way out, and the caller never receives a reference to it.
                if (!isOk) { this.Dispose(); }
            }
        }

        /// <summary>
        /// Gets or sets the tag identifier.
        /// </summary>
        /// <value>
        /// The tag identifier.
        /// </value>
        public Int32 aTagID { get { return this._TagID; } set { this._TagID = value; } }
        /// <summary>
        /// Gets or sets the scanner identifier.
        /// </summary>
        /// <value>
        /// The scanner identifier.
        /// </value>
        public String aScannerID { get { return this._ScannerID; } set { this._ScannerID = value; } }
        /// <summary>
        /// Gets or sets the x coordinates.
        /// </summary>
        /// <value>
        /// The x.
        /// </value>
        public Int64 aX { get { return this._X; } set { this._X = value; } }
        /// <summary>
        /// Gets or sets the y coordinates.
        /// </summary>
        /// <value>
        /// The y.
        /// </value>
        public Int64 aY { get { return this._Y; } set { this._Y = value; } }
        /// <summary>
        /// Gets or sets the z coordinates.
        /// </summary>
        /// <value>
        /// The z.
        /// </value>
        public Nullable<Int64> aZ { get { return this._Z; } set { this._Z = value; } }
        /// <summary>
        /// Gets or sets the latitude.
        /// </summary>
        /// <value>
        /// The latitude.
        /// </value>
        public Nullable<Double> aLatitude { get { return this._Latitude; } set { this._Latitude = value; } }
        /// <summary>
        /// Gets or sets the longitude.
        /// </summary>
        /// <value>
        /// The longitude.
        /// </value>
        public Nullable<Double> aLongitude { get { return this._Longitude; } set { this._Longitude = value; } }
        /// <summary>
        /// Gets or sets the area identifier.
        /// </summary>
        /// <value>
        /// The area identifier.
        /// </value>
        public Int32 aAreaID { get { return this._AreaID; } set { this._AreaID = value; } }
        /// <summary>
        /// Gets or sets the cell identifier.
        /// </summary>
        /// <value>
        /// The cell identifier.
        /// </value>
        public Nullable<Int32> aCellID { get { return this._CellID; } set { this._CellID = value; } }
        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>
        /// The status.
        /// </value>
        public ElleviaPlcLpsStatus aStatus { get { return this._Status; } set { this._Status = value; } }
        /// <summary>
        /// Gets or sets the time stamp.
        /// </summary>
        /// <value>
        /// The time stamp.
        /// </value>
        public Nullable<DateTimeOffset> aTimeStamp { get { return this._TimeStamp; } set { this._TimeStamp = value; } }
        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        /// <value>
        /// The data.
        /// </value>
        public String aData { get { return this._Data; } set { this._Data = value; } }
        /// <summary>
        /// Gets or sets the name of the area.
        /// </summary>
        /// <value>
        /// The name of the area.
        /// </value>
        public String aAreaName { get { return this._AreaName; } set { this._AreaName = value; } }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "TagID", aTagID);
                Module1.SetParameter(nativeAction, "ScannerID", aScannerID);
                Module1.SetParameter(nativeAction, "X", aX);
                Module1.SetParameter(nativeAction, "Y", aY);
                Module1.SetParameter(nativeAction, "Z", aZ);
                Module1.SetParameter(nativeAction, "Latitude", aLatitude);
                Module1.SetParameter(nativeAction, "Longitude", aLongitude);
                Module1.SetParameter(nativeAction, "AreaID", aAreaID);
                Module1.SetParameter(nativeAction, "CellID", aCellID);
                Module1.SetParameter(nativeAction, "Status", (int)aStatus);
                Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
                Module1.SetParameter(nativeAction, "Data", aData);
                Module1.SetParameter(nativeAction, "AreaName", aAreaName);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_LPSPositionData; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_LPSPositionData FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LPSPositionData))
            {
                GCore_Action_LPSPositionData action = new GCore_Action_LPSPositionData(
                    Module1.GetInt32(nativeAction, "TagID").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "ScannerID"),
                    Module1.GetInt64(nativeAction, "X").GetValueOrDefault(),
                    Module1.GetInt64(nativeAction, "Y").GetValueOrDefault(),
                    Module1.GetInt64(nativeAction, "Z"),
                    Module1.GetDouble(nativeAction, "Latitude"),
                    Module1.GetDouble(nativeAction, "Longitude"),
                    Module1.GetInt32(nativeAction, "AreaID").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "CellID"),
                    (ElleviaPlcLpsStatus)Module1.GetInt32(nativeAction, "Status").GetValueOrDefault(),
                    Module1.GetDateTime(nativeAction, "TimeStamp"),
                    Module1.GetString(nativeAction, "Data"),
                    Module1.GetString(nativeAction, "AreaName"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }

    /// <summary>
    /// Action to query current LPS/GPS position of given Tag
    /// </summary>
    /// <seealso cref="ALVEZO.Ellevia.Wrapper.ElleviaAction" />
    public class GCore_Action_LPSQueryPosition : ElleviaAction
    {
        /// <summary>
        /// Only the tag and scanner identifying the query are held. The position itself comes back
        /// in a separate position data action.
        /// </summary>
        Int32 _TagID;
        String _ScannerID;
        String _Data;

        /// <summary>
        /// Initializes a new instance of the <see cref="GCore_Action_LPSQueryPosition"/> class.
        /// </summary>
        /// <param name="initTagID">The initialize tag identifier.</param>
        /// <param name="initScannerID">The initialize scanner identifier.</param>
        /// <param name="initData">The initialize data.</param>
        public GCore_Action_LPSQueryPosition(Int32 initTagID, String initScannerID, String initData)
        {
            // Same guard pattern as the other actions: the flag marks a constructor that ran to
            // the end.
            Boolean isOk = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_LPSQueryPosition;
                this._TagID = initTagID;
                this._ScannerID = initScannerID;
                this._Data = initData;
                // This must remain after the last assignment so that a failure in any earlier line
                // triggers disposal.
                isOk = true;
            }
            finally
            {
                // Disposal runs only on the failure path, and the exception is rethrown implicitly
                // after the finally block.
                if (!isOk) { this.Dispose(); }
            }
        }

        /// <summary>
        /// Gets or sets the tag identifier.
        /// </summary>
        /// <value>
        /// The tag identifier.
        /// </value>
        public Int32 aTagID { get { return this._TagID; } set { this._TagID = value; } }
        /// <summary>
        /// Gets or sets the scanner identifier.
        /// </summary>
        /// <value>
        /// The scanner identifier.
        /// </value>
        public String aScannerID { get { return this._ScannerID; } set { this._ScannerID = value; } }
        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        /// <value>
        /// The data.
        /// </value>
        public String aData { get { return this._Data; } set { this._Data = value; } }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "TagID", aTagID);
                Module1.SetParameter(nativeAction, "ScannerID", aScannerID);
                Module1.SetParameter(nativeAction, "Data", aData);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_LPSQueryPosition; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_LPSQueryPosition FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LPSQueryPosition))
            {
                GCore_Action_LPSQueryPosition action = new GCore_Action_LPSQueryPosition(
                    Module1.GetInt32(nativeAction, "TagID").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "ScannerID"),
                    Module1.GetString(nativeAction, "Data"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
    /// <summary>
    /// Vehicle moved action
    /// </summary>
    /// <seealso cref="ALVEZO.Ellevia.Wrapper.ElleviaAction" />
    public class GCore_Action_VehicleMoving : ElleviaAction
    {

        /// <summary>
        /// Area is a free string here, unlike the numeric area identifier in the position data
        /// action.
        /// </summary>
        String _Area;
        String _VehicleID;
        String _CustomString;
        String _TripID;
        Int32 _CourseID;
        Int32 _Altitude;
        Int32 _Distance;
        Double _Latitude;
        Double _Longitude;
        /// <summary>
        /// Speed, altitude and distance are whole numbers with no unit conversion or range check
        /// applied here.
        /// </summary>
        Int32 _Speed;
        /// <summary>
        /// Time is a non-nullable DateTimeOffset, so an unset value stays the default (minimum
        /// date, zero offset) rather than null.
        /// </summary>
        DateTimeOffset _Time;
        /// <summary>
        /// Delay is stored as given. Nothing here ties it to Time or derives it from Time.
        /// </summary>
        Int64 _Delay;
        Int64 _CustomID;
        ElleviaVehicleStatus _Status;

        /// <summary>
        /// Initializes a new instance of the <see cref="GCore_Action_VehicleMoving"/> class.
        /// </summary>
        /// <param name="initArea">The initialize area.</param>
        /// <param name="initVehicleID">The initialize vehicle identifier.</param>
        /// <param name="initCustomString">The initialize custom string.</param>
        /// <param name="initTripID">The initialize trip identifier.</param>
        /// <param name="initCourseID">The initialize course identifier.</param>
        /// <param name="initAltitude">The initialize altitude.</param>
        /// <param name="initDistance">The initialize distance.</param>
        /// <param name="initLatitude">The initialize latitude.</param>
        /// <param name="initLongitude">The initialize longitude.</param>
        /// <param name="initSpeed">The initialize speed.</param>
        /// <param name="initTime">The initialize time.</param>
        /// <param name="initDelay">The initialize delay.</param>
        /// <param name="initCustomID">The initialize custom identifier.</param>
        /// <param name="initStatus">The initialize status.</param>
        public GCore_Action_VehicleMoving(String initArea, String initVehicleID, String initCustomString, String initTripID, Int32 initCourseID, Int32 initAltitude, Int32 initDistance, Double initLatitude, Double initLongitude, Int32 initSpeed, DateTimeOffset initTime, Int64 initDelay, Int64 initCustomID, ElleviaVehicleStatus initStatus)
        {
            // The flag becomes true only after all fourteen fields are copied.
            bool isOk = false;
            try
            {
                // The moving and stop actions share most fields, but each sets its own action
                // code.
                this.ActionCode = GCoreActionCode.ac_VehicleMoving;
                this._Area = initArea;
                this._VehicleID = initVehicleID;
                this._CustomString = initCustomString;
                this._TripID = initTripID;
                this._CourseID = initCourseID;
                this._Altitude = initAltitude;
                this._Distance = initDistance;
                this._Latitude = initLatitude;
                this._Longitude = initLongitude;
                this._Speed = initSpeed;
                this._Time = initTime;
                this._Delay = initDelay;
                this._CustomID = initCustomID;
                this._Status = initStatus;
                // This must stay last in the try block so that disposal covers every preceding
                // step.
                isOk = true;
            }
            finally
            {
                // The instance is disposed only when construction fails, and the exception still
                // propagates to the caller.
                if (!isOk) { this.Dispose(); }
            }
        }
        /// <summary>
        /// Gets or sets the area.
        /// </summary>
        /// <value>
        /// The area.
        /// </value>
        public String aArea { get { return this._Area; } set { this._Area = value; } }
        /// <summary>
        /// Gets or sets the vehicle identifier.
        /// </summary>
        /// <value>
        /// The vehicle identifier.
        /// </value>
        public String aVehicleID { get { return this._VehicleID; } set { this._VehicleID = value; } }
        /// <summary>
        /// Gets or sets the custom string.
        /// </summary>
        /// <value>
        /// The custom string.
        /// </value>
        public String aCustomString { get { return this._CustomString; } set { this._CustomString = value; } }
        /// <summary>
        /// Gets or sets the trip identifier.
        /// </summary>
        /// <value>
        /// The trip identifier.
        /// </value>
        public String aTripID { get { return this._TripID; } set { this._TripID = value; } }
        /// <summary>
        /// Gets or sets the course identifier.
        /// </summary>
        /// <value>
        /// The course identifier.
        /// </value>
        public Int32 aCourseID { get { return this._CourseID; } set { this._CourseID = value; } }
        /// <summary>
        /// Gets or sets the altitude.
        /// </summary>
        /// <value>
        /// The altitude.
        /// </value>
        public Int32 aAltitude { get { return this._Altitude; } set { this._Altitude = value; } }
        /// <summary>
        /// Gets or sets the distance.
        /// </summary>
        /// <value>
        /// The distance.
        /// </value>
        public Int32 aDistance { get { return this._Distance; } set { this._Distance = value; } }
        /// <summary>
        /// Gets or sets the latitude.
        /// </summary>
        /// <value>
        /// The latitude.
        /// </value>
        public Double aLatitude { get { return this._Latitude; } set { this._Latitude = value; } }
        /// <summary>
        /// Gets or sets the longitude.
        /// </summary>
        /// <value>
        /// The longitude.
        /// </value>
        public Double aLongitude { get { return this._Longitude; } set { this._Longitude = value; } }
        /// <summary>
        /// Gets or sets the speed.
        /// </summary>
        /// <value>
        /// The speed.
        /// </value>
        public Int32 aSpeed { get { return this._Speed; } set { this._Speed = value; } }
        /// <summary>
        /// Gets or sets the time.
        /// </summary>
        /// <value>
        /// The time.
        /// </value>
        public DateTimeOffset aTime { get { return this._Time; } set { this._Time = value; } }
        /// <summary>
        /// Gets or sets the delay.
        /// </summary>
        /// <value>
        /// The delay.
        /// </value>
        public Int64 aDelay { get { return this._Delay; } set { this._Delay = value; } }
        /// <summary>
        /// Gets or sets the custom identifier.
        /// </summary>
        /// <value>
        /// The custom identifier.
        /// </value>
        public Int64 aCustomID { get { return this._CustomID; } set { this._CustomID = value; } }
        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>
        /// The status.
        /// </value>
        public ElleviaVehicleStatus aStatus { get { return this._Status; } set { this._Status = value; } }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Area", aArea);
                Module1.SetParameter(nativeAction, "VehicleID", aVehicleID);
                Module1.SetParameter(nativeAction, "CustomString", aCustomString);
                Module1.SetParameter(nativeAction, "TripID", aTripID);
                Module1.SetParameter(nativeAction, "CourseID", aCourseID);
                Module1.SetParameter(nativeAction, "Altitude", aAltitude);
                Module1.SetParameter(nativeAction, "Distance", aDistance);
                Module1.SetParameter(nativeAction, "Latitude", aLatitude);
                Module1.SetParameter(nativeAction, "Longitude", aLongitude);
                Module1.SetParameter(nativeAction, "Speed", aSpeed);
                Module1.SetParameter(nativeAction, "Time", aTime);
                Module1.SetParameter(nativeAction, "Delay", aDelay);
                Module1.SetParameter(nativeAction, "CustomID", aCustomID);
                Module1.SetParameter(nativeAction, "Status", (int)aStatus);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_VehicleMoving; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_VehicleMoving FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VehicleMoving))
            {
                GCore_Action_VehicleMoving action = new GCore_Action_VehicleMoving(
                    Module1.GetString(nativeAction, "Area"),
                    Module1.GetString(nativeAction, "VehicleID"),
                    Module1.GetString(nativeAction, "CustomString"),
                    Module1.GetString(nativeAction, "TripID"),
                    Module1.GetInt32(nativeAction, "CourseID").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "Altitude").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "Distance").GetValueOrDefault(),
                    Module1.GetDouble(nativeAction, "Latitude").GetValueOrDefault(),
                    Module1.GetDouble(nativeAction, "Longitude").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "Speed").GetValueOrDefault(),
                    Module1.GetDateTime(nativeAction, "Time").GetValueOrDefault(),
                    Module1.GetInt64(nativeAction, "Delay").GetValueOrDefault(),
                    Module1.GetInt64(nativeAction, "CustomID").GetValueOrDefault(),
                    (ElleviaVehicleStatus)Module1.GetInt32(nativeAction, "Status").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }

    /// <summary>
    /// Vehicle stopped action
    /// </summary>
    /// <seealso cref="ALVEZO.Ellevia.Wrapper.ElleviaAction" />
    public class GCore_Action_VehicleStop : ElleviaAction
    {
        /// <summary>
        /// Stop takes the place of the moving action's Area. There are no speed, distance or status
        /// fields for a stopped vehicle.
        /// </summary>
        String _Stop;
        String _VehicleID;
        String _CustomString;
        String _TripID;
        Int32 _CourseID;
        Int32 _Altitude;
        Double _Latitude;
        Double _Longitude;
        /// <summary>
        /// This is a non-nullable time, so an omitted value is the default DateTimeOffset and never
        /// null.
        /// </summary>
        DateTimeOffset _Time;
        Int64 _Delay;
        Int64 _CustomID;

        /// <summary>
        /// Initializes a new instance of the <see cref="GCore_Action_VehicleStop"/> class.
        /// </summary>
        /// <param name="initStop">The initialize stop.</param>
        /// <param name="initVehicleID">The initialize vehicle identifier.</param>
        /// <param name="initCustomString">The initialize custom string.</param>
        /// <param name="initTripID">The initialize trip identifier.</param>
        /// <param name="initCourseID">The initialize course identifier.</param>
        /// <param name="initAltitude">The initialize altitude.</param>
        /// <param name="initLatitude">The initialize latitude.</param>
        /// <param name="initLongitude">The initialize longitude.</param>
        /// <param name="initTime">The initialize time.</param>
        /// <param name="initDelay">The initialize delay.</param>
        /// <param name="initCustomID">The initialize custom identifier.</param>
        public GCore_Action_VehicleStop(String initStop, String initVehicleID, String initCustomString, String initTripID, Int32 initCourseID, Int32 initAltitude, Double initLatitude, Double initLongitude, DateTimeOffset initTime, Int64 initDelay, Int64 initCustomID)
        {
            // Same guard as the other actions: true means every field was assigned.
            bool isOk = false;
            try
            {
                // This code distinguishes the event from the moving action despite the
                // near-identical payload.
                this.ActionCode = GCoreActionCode.ac_VehicleStop;
                this._Stop = initStop;
                this._VehicleID = initVehicleID;
                this._CustomString = initCustomString;
                this._TripID = initTripID;
                this._CourseID = initCourseID;
                this._Altitude = initAltitude;
                this._Latitude = initLatitude;
                this._Longitude = initLongitude;
                this._Time = initTime;
                this._Delay = initDelay;
                this._CustomID = initCustomID;
                // Keep this as the final statement of the try block.
                isOk = true;
            }
            finally
            {
                // The object is disposed only if the constructor did not reach the end. Otherwise
                // it is kept.
                if (!isOk) { this.Dispose(); }
            }
        }
        /// <summary>
        /// Gets or sets the stop.
        /// </summary>
        /// <value>
        /// The stop.
        /// </value>
        public String aStop { get { return this._Stop; } set { this._Stop = value; } }
        /// <summary>
        /// Gets or sets the vehicle identifier.
        /// </summary>
        /// <value>
        /// The vehicle identifier.
        /// </value>
        public String aVehicleID { get { return this._VehicleID; } set { this._VehicleID = value; } }
        /// <summary>
        /// Gets or sets the custom string.
        /// </summary>
        /// <value>
        /// The custom string.
        /// </value>
        public String aCustomString { get { return this._CustomString; } set { this._CustomString = value; } }
        /// <summary>
        /// Gets or sets the trip identifier.
        /// </summary>
        /// <value>
        /// The trip identifier.
        /// </value>
        public String aTripID { get { return this._TripID; } set { this._TripID = value; } }
        /// <summary>
        /// Gets or sets the course identifier.
        /// </summary>
        /// <value>
        /// The course identifier.
        /// </value>
        public Int32 aCourseID { get { return this._CourseID; } set { this._CourseID = value; } }
        /// <summary>
        /// Gets or sets the altitude.
        /// </summary>
        /// <value>
        /// The altitude.
        /// </value>
        public Int32 aAltitude { get { return this._Altitude; } set { this._Altitude = value; } }
        /// <summary>
        /// Gets or sets the latitude.
        /// </summary>
        /// <value>
        /// The latitude.
        /// </value>
        public Double aLatitude { get { return this._Latitude; } set { this._Latitude = value; } }
        /// <summary>
        /// Gets or sets the longitude.
        /// </summary>
        /// <value>
        /// The longitude.
        /// </value>
        public Double aLongitude { get { return this._Longitude; } set { this._Longitude = value; } }
        /// <summary>
        /// Gets or sets the time.
        /// </summary>
        /// <value>
        /// The time.
        /// </value>
        public DateTimeOffset aTime { get { return this._Time; } set { this._Time = value; } }
        /// <summary>
        /// Gets or sets the delay.
        /// </summary>
        /// <value>
        /// The delay.
        /// </value>
        public Int64 aDelay { get { return this._Delay; } set { this._Delay = value; } }
        /// <summary>
        /// Gets or sets the custom identifier.
        /// </summary>
        /// <value>
        /// The custom identifier.
        /// </value>
        public Int64 aCustomID { get { return this._CustomID; } set { this._CustomID = value; } }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Stop", aStop);
                Module1.SetParameter(nativeAction, "VehicleID", aVehicleID);
                Module1.SetParameter(nativeAction, "CustomString", aCustomString);
                Module1.SetParameter(nativeAction, "TripID", aTripID);
                Module1.SetParameter(nativeAction, "CourseID", aCourseID);
                Module1.SetParameter(nativeAction, "Altitude", aAltitude);
                Module1.SetParameter(nativeAction, "Latitude", aLatitude);
                Module1.SetParameter(nativeAction, "Longitude", aLongitude);
                Module1.SetParameter(nativeAction, "Time", aTime);
                Module1.SetParameter(nativeAction, "Delay", aDelay);
                Module1.SetParameter(nativeAction, "CustomID", aCustomID);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_VehicleStop; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_VehicleStop FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VehicleStop))
            {
                GCore_Action_VehicleStop action = new GCore_Action_VehicleStop(
                    Module1.GetString(nativeAction, "Stop"),
                    Module1.GetString(nativeAction, "VehicleID"),
                    Module1.GetString(nativeAction, "CustomString"),
                    Module1.GetString(nativeAction, "TripID"),
                    Module1.GetInt32(nativeAction, "CourseID").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "Altitude").GetValueOrDefault(),
                    Module1.GetDouble(nativeAction, "Latitude").GetValueOrDefault(),
                    Module1.GetDouble(nativeAction, "Longitude").GetValueOrDefault(),
                    Module1.GetDateTime(nativeAction, "Time").GetValueOrDefault(),
                    Module1.GetInt64(nativeAction, "Delay").GetValueOrDefault(),
                    Module1.GetInt64(nativeAction, "CustomID").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
