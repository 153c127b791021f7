/*
 * Gives typed access to a "VehicleStop" action carrying a stop name, vehicle and trip identifiers,
 * position and timing. Eleven properties each wrap one named entry of the inherited Parameters
 * collection, each paired with an ...Exists method on the same key. The eleven-argument
 * constructor writes all of them through the setters; the parameterless and IGCoreAction
 * constructors set none here. It shares most keys and types with the moving action but has Stop
 * instead of Area and carries no Distance, Speed or Status.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.GPSLPS
{
    public class VehicleStop : ElleviaAction
    {
        /// <summary>
        /// Stop action for Vehicle devices
        /// </summary>
        public VehicleStop(
            String Stop, 
            String VehicleID, 
            String CustomString, 
            String TripID, 
            Int32 CourseID, 
            Int32 Altitude, 
            double Latitude, 
            double Longitude, 
            DateTimeOffset Time, 
            Int64 Delay, 
            Int64 CustomID) : base("VehicleStop")
        {
            // Every argument is written through its property setter at once; because each line
            // targets a different key, their order carries no meaning.
            this.Stop = Stop;
            this.VehicleID = VehicleID;
            this.CustomString = CustomString;
            this.TripID = TripID;
            this.CourseID = CourseID;
            this.Altitude = Altitude;
            this.Latitude = Latitude;
            this.Longitude = Longitude;
            this.Time = Time;
            this.Delay = Delay;
            // Adding a property means adding both a constructor parameter and an assignment here,
            // as for the eleven existing ones.
            this.CustomID = CustomID;
        }
        public VehicleStop() : base("VehicleStop")
        {
        }
        public VehicleStop(IGCoreAction nativeAction) : base(nativeAction)
        {
        }
        /// <summary>
        /// <para>DataType: String</para>
        /// </summary>
        public bool StopExists()
        {
            // StopExists and the Stop property both use the key "Stop"; if they differed, the
            // check would test a different entry than the property reads.
            return this.Parameters["Stop"].Exists();
        }
        /// <summary>
        /// <para>DataType: String</para>
        /// </summary>
        public string Stop
        {
            get 
            { 
                // Stop is a plain string; nothing in this class validates or trims it.
                return this.Parameters["Stop"].AsString(); 
            }
            set 
            { 
                this.Parameters["Stop"].SetAsString(value); 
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
                // VehicleID stays a string here, as in the moving action, so identifiers such as
                // "0042" keep their leading zeros.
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
                // CustomString and CustomID live under separate keys, so either can be set without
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
                // TripID is textual while CourseID is numeric, so the two identifiers cannot be
                // swapped without converting.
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
                // CourseID is Int32 and so ranges from -2147483648 to 2147483647.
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
                // Altitude holds whole numbers; (int)98.7 gives 98 if a caller casts a fractional
                // reading.
                return this.Parameters["Altitude"].AsNumeric32Bit(); 
            }
            set 
            { 
                this.Parameters["Altitude"].SetAsNumeric32Bit(value); 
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
                // Latitude is a double stored as NumericFloat, so a value such as 40.4168 keeps
                // its fraction.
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
                // Longitude has its own key and must be assigned separately from Latitude.
                return this.Parameters["Longitude"].AsNumericFloat(); 
            }
            set 
            { 
                this.Parameters["Longitude"].SetAsNumericFloat(value); 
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
                // Time is a DateTimeOffset read and written through the DateTime accessors;
                // changing its type means changing both calls.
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
                // Delay is Int64, which lets it exceed the 2147483647 ceiling of CourseID and
                // Altitude.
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
                // CustomID shares the 64-bit accessors with Delay; being signed, it accepts
                // negative values too.
                return this.Parameters["CustomID"].AsNumeric64Bit(); 
            }
            set 
            { 
                this.Parameters["CustomID"].SetAsNumeric64Bit(value); 
            }
        }
    }
}
