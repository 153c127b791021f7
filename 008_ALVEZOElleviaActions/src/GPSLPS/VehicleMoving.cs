/*
 * Gives typed access to a "VehicleMoving" action carrying a vehicle's identifiers, position,
 * motion and trip data. Fourteen properties each wrap one named entry of the inherited Parameters
 * collection, each paired with an ...Exists method on the same key. The fourteen-argument
 * constructor writes every one of them through the setters, while the parameterless and
 * IGCoreAction constructors set none here. Strings, 32-bit and 64-bit integers, doubles, a
 * DateTimeOffset and a VehicleStatus enum each use their own accessor pair.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.GPSLPS
{
    public class VehicleMoving : ElleviaAction
    {
        /// <summary>
        /// Moving action for Vehicle devices
        /// </summary>
        public VehicleMoving(
            String Area, 
            String VehicleID, 
            String CustomString, 
            String TripID, 
            Int32 CourseID, 
            Int32 Altitude, 
            Int32 Distance, 
            double Latitude, 
            double Longitude, 
            Int32 Speed, 
            DateTimeOffset Time, 
            Int64 Delay, 
            Int64 CustomID, 
            VehicleStatus Status) : base("VehicleMoving")
        {
            // Arguments are assigned in declaration order, but since every line writes a different
            // key, reordering them changes nothing; adding a property means adding both a
            // parameter and a line here.
            this.Area = Area;
            this.VehicleID = VehicleID;
            this.CustomString = CustomString;
            this.TripID = TripID;
            this.CourseID = CourseID;
            this.Altitude = Altitude;
            this.Distance = Distance;
            this.Latitude = Latitude;
            this.Longitude = Longitude;
            this.Speed = Speed;
            this.Time = Time;
            this.Delay = Delay;
            this.CustomID = CustomID;
            // Status is set last and is the only enum; its setter attaches
            // ParameterFlag.EnumVehicleStatus.
            this.Status = Status;
        }
        public VehicleMoving() : base("VehicleMoving")
        {
        }
        public VehicleMoving(IGCoreAction nativeAction) : base(nativeAction)
        {
        }
        /// <summary>
        /// <para>DataType: String</para>
        /// </summary>
        public bool AreaExists()
        {
            return this.Parameters["Area"].Exists();
        }
        /// <summary>
        /// <para>DataType: String</para>
        /// </summary>
        public string Area
        {
            get 
            { 
                // Area is a plain string; nothing here validates or trims it.
                return this.Parameters["Area"].AsString(); 
            }
            set 
            { 
                this.Parameters["Area"].SetAsString(value); 
            }
        }
        /// <summary>
        /// <para>DataType: String</para>
        /// </summary>
        public bool VehicleIDExists()
        {
            return this.Parameters["VehicleID"].Exists();
        }
        /// <summary>
        /// <para>DataType: String</para>
        /// </summary>
        public string VehicleID
        {
            get 
            { 
                // VehicleID is a string, not a number, so an identifier such as "0042" keeps its
                // leading zeros.
                return this.Parameters["VehicleID"].AsString(); 
            }
            set 
            { 
                this.Parameters["VehicleID"].SetAsString(value); 
            }
        }
        /// <summary>
        /// <para>DataType: String</para>
        /// </summary>
        public bool CustomStringExists()
        {
            return this.Parameters["CustomString"].Exists();
        }
        /// <summary>
        /// <para>DataType: String</para>
        /// </summary>
        public string CustomString
        {
            get 
            { 
                // CustomString and CustomID are independent entries; setting one has no effect on
                // the other.
                return this.Parameters["CustomString"].AsString(); 
            }
            set 
            { 
                this.Parameters["CustomString"].SetAsString(value); 
            }
        }
        /// <summary>
        /// <para>DataType: String</para>
        /// </summary>
        public bool TripIDExists()
        {
            return this.Parameters["TripID"].Exists();
        }
        /// <summary>
        /// <para>DataType: String</para>
        /// </summary>
        public string TripID
        {
            get 
            { 
                // TripID is a string while CourseID below is Int32, so the two identifiers are
                // stored with different parameter types.
                return this.Parameters["TripID"].AsString(); 
            }
            set 
            { 
                this.Parameters["TripID"].SetAsString(value); 
            }
        }
        /// <summary>
        /// <para>DataType: Numeric32Bit</para>
        /// </summary>
        public bool CourseIDExists()
        {
            return this.Parameters["CourseID"].Exists();
        }
        /// <summary>
        /// <para>DataType: Numeric32Bit</para>
        /// </summary>
        public Int32 CourseID
        {
            get 
            { 
                // CourseID is a 32-bit number; a value that only exists as text would have to be
                // parsed by the caller first.
                return this.Parameters["CourseID"].AsNumeric32Bit(); 
            }
            set 
            { 
                this.Parameters["CourseID"].SetAsNumeric32Bit(value); 
            }
        }
        /// <summary>
        /// <para>DataType: Numeric32Bit</para>
        /// </summary>
        public bool AltitudeExists()
        {
            return this.Parameters["Altitude"].Exists();
        }
        /// <summary>
        /// <para>DataType: Numeric32Bit</para>
        /// </summary>
        public Int32 Altitude
        {
            get 
            { 
                // Altitude is a whole Int32; a reading of 312.6 must be converted by the caller,
                // and (int)312.6 gives 312.
                return this.Parameters["Altitude"].AsNumeric32Bit(); 
            }
            set 
            { 
                this.Parameters["Altitude"].SetAsNumeric32Bit(value); 
            }
        }
        /// <summary>
        /// <para>DataType: Numeric32Bit</para>
        /// </summary>
        public bool DistanceExists()
        {
            return this.Parameters["Distance"].Exists();
        }
        /// <summary>
        /// <para>DataType: Numeric32Bit</para>
        /// </summary>
        public Int32 Distance
        {
            get 
            { 
                // Distance is also Int32, so it tops out at 2147483647 in whatever unit the caller
                // uses.
                return this.Parameters["Distance"].AsNumeric32Bit(); 
            }
            set 
            { 
                this.Parameters["Distance"].SetAsNumeric32Bit(value); 
            }
        }
        /// <summary>
        /// <para>DataType: NumericFloat</para>
        /// </summary>
        public bool LatitudeExists()
        {
            return this.Parameters["Latitude"].Exists();
        }
        /// <summary>
        /// <para>DataType: NumericFloat</para>
        /// </summary>
        public double Latitude
        {
            get 
            { 
                // Latitude and Longitude are the only doubles here, stored as NumericFloat, so
                // fractional coordinates like 52.52 are kept.
                return this.Parameters["Latitude"].AsNumericFloat(); 
            }
            set 
            { 
                this.Parameters["Latitude"].SetAsNumericFloat(value); 
            }
        }
        /// <summary>
        /// <para>DataType: NumericFloat</para>
        /// </summary>
        public bool LongitudeExists()
        {
            return this.Parameters["Longitude"].Exists();
        }
        /// <summary>
        /// <para>DataType: NumericFloat</para>
        /// </summary>
        public double Longitude
        {
            get 
            { 
                // Longitude mirrors Latitude under its own key; both must be set separately, and
                // one does not imply the other.
                return this.Parameters["Longitude"].AsNumericFloat(); 
            }
            set 
            { 
                this.Parameters["Longitude"].SetAsNumericFloat(value); 
            }
        }
        /// <summary>
        /// <para>DataType: Numeric32Bit</para>
        /// </summary>
        public bool SpeedExists()
        {
            return this.Parameters["Speed"].Exists();
        }
        /// <summary>
        /// <para>DataType: Numeric32Bit</para>
        /// </summary>
        public Int32 Speed
        {
            get 
            { 
                // Speed is Int32 like Altitude and Distance; a fractional speed such as 42.9
                // becomes 42 when cast with (int).
                return this.Parameters["Speed"].AsNumeric32Bit(); 
            }
            set 
            { 
                this.Parameters["Speed"].SetAsNumeric32Bit(value); 
            }
        }
        /// <summary>
        /// <para>DataType: DateTime</para>
        /// </summary>
        public bool TimeExists()
        {
            return this.Parameters["Time"].Exists();
        }
        /// <summary>
        /// <para>DataType: DateTime</para>
        /// </summary>
        public DateTimeOffset Time
        {
            get 
            { 
                // Time goes through the DateTime accessors while the property type is
                // DateTimeOffset; the getter and setter must change together.
                return this.Parameters["Time"].AsDateTime(); 
            }
            set 
            { 
                this.Parameters["Time"].SetAsDateTime(value); 
            }
        }
        /// <summary>
        /// <para>DataType: Numeric64Bit</para>
        /// </summary>
        public bool DelayExists()
        {
            return this.Parameters["Delay"].Exists();
        }
        /// <summary>
        /// <para>DataType: Numeric64Bit</para>
        /// </summary>
        public Int64 Delay
        {
            get 
            { 
                // Delay is Int64, so it can hold values beyond 2147483647 that the 32-bit fields
                // such as Speed cannot.
                return this.Parameters["Delay"].AsNumeric64Bit(); 
            }
            set 
            { 
                this.Parameters["Delay"].SetAsNumeric64Bit(value); 
            }
        }
        /// <summary>
        /// <para>DataType: Numeric64Bit</para>
        /// </summary>
        public bool CustomIDExists()
        {
            return this.Parameters["CustomID"].Exists();
        }
        /// <summary>
        /// <para>DataType: Numeric64Bit</para>
        /// </summary>
        public Int64 CustomID
        {
            get 
            { 
                // CustomID uses the same 64-bit accessors as Delay and accepts negative values as
                // well, since Int64 is signed.
                return this.Parameters["CustomID"].AsNumeric64Bit(); 
            }
            set 
            { 
                this.Parameters["CustomID"].SetAsNumeric64Bit(value); 
            }
        }
        /// <summary>
        /// <para>DataType: Enum (VehicleStatus)</para>
        /// </summary>
        public bool StatusExists()
        {
            return this.Parameters["Status"].Exists();
        }
        /// <summary>
        /// <para>DataType: Enum (VehicleStatus)</para>
        /// </summary>
        public VehicleStatus Status
        {
            get 
            { 
                // AsEnum returns an int that is cast to VehicleStatus without checking it is a
                // defined member, so an unknown number passes through unchanged.
                return (VehicleStatus) this.Parameters["Status"].AsEnum(); 
            }
            set 
            { 
                // Written as its int with ParameterFlag.EnumVehicleStatus; the getter's cast back
                // relies on the same numbering.
                this.Parameters["Status"].SetAsEnum((int) value, ParameterFlag.EnumVehicleStatus);
            }
        }
    }
}
