/*
 * Gives typed access to an "LPSPositionData" action describing a tag's position. Thirteen
 * properties each wrap one named entry of the inherited Parameters collection, and each has an
 * ...Exists method on the same key. The five-argument constructor fills only TagID, X, Y, AreaID
 * and Status; ScannerID, Z, Latitude, Longitude, CellID, TimeStamp, Data and AreaName are set by
 * no constructor and must be assigned afterwards if needed. Whole-number coordinates, floating
 * latitude and longitude, a status enum and free strings all live in the same collection, each
 * through its own typed accessor pair.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.GPSLPS
{
    public class LPSPositionData : ElleviaAction
    {
        /// <summary>
        /// Reports a new position.
        /// </summary>
        public LPSPositionData(
            Int32 TagID, 
            Int64 X, 
            Int64 Y, 
            Int32 AreaID, 
            PlcLpsStatus Status) : base("LPSPositionData")
        {
            // Assignments go through the setters, so each argument is written to its Parameters
            // entry at once; the order of these five lines does not matter because every one uses
            // a different key.
            this.TagID = TagID;
            this.X = X;
            this.Y = Y;
            this.AreaID = AreaID;
            // Status is the only enum here; its setter writes it with the EnumPlcLpsStatus flag.
            this.Status = Status;
        }
        public LPSPositionData() : base("LPSPositionData")
        {
        }
        public LPSPositionData(IGCoreAction nativeAction) : base(nativeAction)
        {
        }
        /// <summary>
        /// <para>ELLEVIA Name: TagID</para>
        /// <para>DataType: Numeric32Bit</para>
        /// </summary>
        public bool TagIDExists()
        {
            return this.Parameters["TagID"].Exists();
        }
        /// <summary>
        /// <para>ELLEVIA Name: TagID</para>
        /// <para>DataType: Numeric32Bit</para>
        /// </summary>
        public Int32 TagID
        {
            get 
            { 
                return this.Parameters["TagID"].AsNumeric32Bit(); 
            }
            set 
            { 
                // TagID is 32-bit, so an identifier above 2147483647 cannot be represented and
                // would have to be narrowed by the caller.
                this.Parameters["TagID"].SetAsNumeric32Bit(value); 
            }
        }
        /// <summary>
        /// <para>ELLEVIA Name: ScannerID</para>
        /// <para>DataType: String</para>
        /// </summary>
        public bool ScannerIDExists()
        {
            return this.Parameters["ScannerID"].Exists();
        }
        /// <summary>
        /// <para>ELLEVIA Name: ScannerID</para>
        /// <para>DataType: String</para>
        /// </summary>
        public string ScannerID
        {
            get 
            { 
                // ScannerID is absent from the constructor; on an action built with five arguments
                // it stays unassigned until this setter runs.
                return this.Parameters["ScannerID"].AsString(); 
            }
            set 
            { 
                this.Parameters["ScannerID"].SetAsString(value); 
            }
        }
        /// <summary>
        /// <para>ELLEVIA Name: X</para>
        /// <para>DataType: Numeric64Bit</para>
        /// </summary>
        public bool XExists()
        {
            return this.Parameters["X"].Exists();
        }
        /// <summary>
        /// <para>ELLEVIA Name: X</para>
        /// <para>DataType: Numeric64Bit</para>
        /// </summary>
        public Int64 X
        {
            get 
            { 
                // X and Y are Int64 and hold whole numbers only: a value of 12.7 cannot be stored
                // as is, and a cast such as (long)12.7 gives 12.
                return this.Parameters["X"].AsNumeric64Bit(); 
            }
            set 
            { 
                this.Parameters["X"].SetAsNumeric64Bit(value); 
            }
        }
        /// <summary>
        /// <para>ELLEVIA Name: Y</para>
        /// <para>DataType: Numeric64Bit</para>
        /// </summary>
        public bool YExists()
        {
            return this.Parameters["Y"].Exists();
        }
        /// <summary>
        /// <para>ELLEVIA Name: Y</para>
        /// <para>DataType: Numeric64Bit</para>
        /// </summary>
        public Int64 Y
        {
            get 
            { 
                return this.Parameters["Y"].AsNumeric64Bit(); 
            }
            set 
            { 
                this.Parameters["Y"].SetAsNumeric64Bit(value); 
            }
        }
        /// <summary>
        /// <para>ELLEVIA Name: Z</para>
        /// <para>DataType: Numeric64Bit</para>
        /// </summary>
        public bool ZExists()
        {
            return this.Parameters["Z"].Exists();
        }
        /// <summary>
        /// <para>ELLEVIA Name: Z</para>
        /// <para>DataType: Numeric64Bit</para>
        /// </summary>
        public Int64 Z
        {
            get 
            { 
                // Z uses the same 64-bit accessors as X and Y but is not a constructor argument,
                // so an action built by the constructor carries X and Y without Z until Z is
                // assigned.
                return this.Parameters["Z"].AsNumeric64Bit(); 
            }
            set 
            { 
                this.Parameters["Z"].SetAsNumeric64Bit(value); 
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
                // Latitude and Longitude are doubles stored as NumericFloat, so fractional values
                // such as 48.137 are kept, unlike the whole-number X and Y.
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
                return this.Parameters["Longitude"].AsNumericFloat(); 
            }
            set 
            { 
                this.Parameters["Longitude"].SetAsNumericFloat(value); 
            }
        }
        /// <summary>
        /// <para>ELLEVIA Name: AreaID</para>
        /// <para>DataType: Numeric32Bit</para>
        /// </summary>
        public bool AreaIDExists()
        {
            return this.Parameters["AreaID"].Exists();
        }
        /// <summary>
        /// <para>ELLEVIA Name: AreaID</para>
        /// <para>DataType: Numeric32Bit</para>
        /// </summary>
        public Int32 AreaID
        {
            get 
            { 
                // AreaID is written by the constructor while the AreaName string further down is
                // not; nothing here keeps the two consistent.
                return this.Parameters["AreaID"].AsNumeric32Bit(); 
            }
            set 
            { 
                this.Parameters["AreaID"].SetAsNumeric32Bit(value); 
            }
        }
        /// <summary>
        /// <para>ELLEVIA Name: CellID</para>
        /// <para>DataType: Numeric32Bit</para>
        /// </summary>
        public bool CellIDExists()
        {
            return this.Parameters["CellID"].Exists();
        }
        /// <summary>
        /// <para>ELLEVIA Name: CellID</para>
        /// <para>DataType: Numeric32Bit</para>
        /// </summary>
        public Int32 CellID
        {
            get 
            { 
                // CellID shares the Int32 accessors with TagID and AreaID, but no constructor sets
                // it.
                return this.Parameters["CellID"].AsNumeric32Bit(); 
            }
            set 
            { 
                this.Parameters["CellID"].SetAsNumeric32Bit(value); 
            }
        }
        /// <summary>
        /// <para>DataType: Enum (PlcLpsStatus)</para>
        /// </summary>
        public bool StatusExists()
        {
            return this.Parameters["Status"].Exists();
        }
        /// <summary>
        /// <para>DataType: Enum (PlcLpsStatus)</para>
        /// </summary>
        public PlcLpsStatus Status
        {
            get 
            { 
                // The int from AsEnum is cast to PlcLpsStatus without a range check; an undefined
                // number comes back as that raw value rather than failing.
                return (PlcLpsStatus) this.Parameters["Status"].AsEnum(); 
            }
            set 
            { 
                // The value is stored as its int together with ParameterFlag.EnumPlcLpsStatus; the
                // getter above relies on the same numbering when casting back.
                this.Parameters["Status"].SetAsEnum((int) value, ParameterFlag.EnumPlcLpsStatus);
            }
        }
        /// <summary>
        /// <para>DataType: DateTime</para>
        /// </summary>
        public bool TimeStampExists()
        {
            return this.Parameters["TimeStamp"].Exists();
        }
        /// <summary>
        /// <para>DataType: DateTime</para>
        /// </summary>
        public DateTimeOffset TimeStamp
        {
            get 
            { 
                // TimeStamp is not set by the constructor, so a position built with five arguments
                // carries no time until this setter is called.
                return this.Parameters["TimeStamp"].AsDateTime(); 
            }
            set 
            { 
                this.Parameters["TimeStamp"].SetAsDateTime(value); 
            }
        }
        /// <summary>
        /// <para>DataType: String</para>
        /// </summary>
        public bool DataExists()
        {
            return this.Parameters["Data"].Exists();
        }
        /// <summary>
        /// <para>DataType: String</para>
        /// </summary>
        public string Data
        {
            get 
            { 
                // Data is a free string with no format imposed here; any structure inside it is up
                // to whoever writes and reads it.
                return this.Parameters["Data"].AsString(); 
            }
            set 
            { 
                this.Parameters["Data"].SetAsString(value); 
            }
        }
        /// <summary>
        /// <para>ELLEVIA Name: AreaName</para>
        /// <para>DataType: String</para>
        /// </summary>
        public bool AreaNameExists()
        {
            return this.Parameters["AreaName"].Exists();
        }
        /// <summary>
        /// <para>ELLEVIA Name: AreaName</para>
        /// <para>DataType: String</para>
        /// </summary>
        public string AreaName
        {
            get 
            { 
                // AreaName is the third string entry alongside ScannerID and Data; each has its
                // own key, so setting one leaves the others untouched.
                return this.Parameters["AreaName"].AsString(); 
            }
            set 
            { 
                this.Parameters["AreaName"].SetAsString(value); 
            }
        }
    }
}
