using System;
using System.Linq;

namespace ALVEZO.Ellevia.Actions.System
{
    /// <summary>
    /// Wraps the "GPSResult" action holding the fix time, position and speed.
    /// </summary>
    public class GPSResult: ElleviaAction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Time">Time of GPS fix</param>
        /// <param name="Longitude">Longitude</param>
        /// <param name="Latitude">Latitude</param>
        /// <param name="Speed">Speed</param>
        public GPSResult(DateTimeOffset Time, double Longitude, double Latitude, int Speed) : base("GPSResult")
        {
            // All four values are written; a GPSResult built without arguments has none of them.
            this.Time = Time;
            this.Longitude = Longitude;
            this.Latitude = Latitude;
            this.Speed = Speed;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public GPSResult() : base("GPSResult")
        {
        }

        /// <summary>
        /// Constructor to create this object from a basic type
        /// </summary>
        /// <param name="nativeAction">Basic type</param>
        public GPSResult(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
        {
        }

        /// <summary>
        /// Check if Parameter 'Time' exists
        /// </summary>
        public bool TimeExists()
        {
            return Parameters["Time"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'Time' Time of GPS fix
        /// </summary>
        public DateTimeOffset Time
        {
            get
            {
                // Time is carried as DateTimeOffset, so the offset is part of the value, not only
                // the clock time.
                return Parameters["Time"].AsDateTime();
            }
            set
            {
                Parameters["Time"].SetAsDateTime(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'Longitude' exists
        /// </summary>
        public bool LongitudeExists()
        {
            return Parameters["Longitude"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'Longitude' Longitude
        /// </summary>
        public double Longitude
        {
            get
            {
                // Longitude and Latitude go through the floating-point accessor; keep them as
                // double to avoid rounding a position.
                return Parameters["Longitude"].AsNumericFloat();
            }
            set
            {
                // No range check happens here, so values outside -180 to 180 are stored as given.
                Parameters["Longitude"].SetAsNumericFloat(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'Latitude' exists
        /// </summary>
        public bool LatitudeExists()
        {
            return Parameters["Latitude"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'Latitude' Latitude
        /// </summary>
        public double Latitude
        {
            get
            {
                return Parameters["Latitude"].AsNumericFloat();
            }
            set
            {
                // Latitude is likewise stored as given, without a -90 to 90 check.
                Parameters["Latitude"].SetAsNumericFloat(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'Speed' exists
        /// </summary>
        public bool SpeedExists()
        {
            return Parameters["Speed"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'Speed' speed
        /// </summary>
        public int Speed
        {
            get
            {
                // Speed is an integer, so any fractional speed is lost before it reaches this
                // setter.
                return Parameters["Speed"].AsNumeric32Bit();
            }
            set
            {
                Parameters["Speed"].SetAsNumeric32Bit(value);
            }
        }
     }
}
