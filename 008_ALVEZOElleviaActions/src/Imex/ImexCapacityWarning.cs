/*
 * Gives typed access to an "ImexCapacityWarning" action reporting a warning kind, a destination
 * resource and capacity figures. Eight properties each wrap one named entry of the inherited
 * Parameters collection, with an ...Exists method on the same key, and the eight-argument
 * constructor writes all of them through the setters. The three capacity amounts are Int64 while
 * the three percentages are Int32, and nothing here derives any of them from the others.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Imex
{
    public class ImexCapacityWarning : ElleviaAction
    {
        /// <summary>
        /// no description
        /// </summary>
        public ImexCapacityWarning(
            ABCapacityWarning Warning, 
            TPlcResourceID Destination, 
            Int64 TotalCapacity, 
            Int64 FreeCapacity, 
            Int64 AllocatedByImageFile, 
            Int32 PercentFree, 
            Int32 PercentAllocated, 
            Int32 PercentAllocatedByImageFile) : base("ImexCapacityWarning")
        {
            // Each argument is stored as given; for example TotalCapacity 200 with FreeCapacity 50
            // sits alongside whatever PercentFree the caller passes, since no value here is
            // computed from another.
            this.Warning = Warning;
            this.Destination = Destination;
            this.TotalCapacity = TotalCapacity;
            this.FreeCapacity = FreeCapacity;
            this.AllocatedByImageFile = AllocatedByImageFile;
            this.PercentFree = PercentFree;
            this.PercentAllocated = PercentAllocated;
            // The percentage arguments are not range-checked, so values below 0 or above 100 are
            // handed to the setters as passed.
            this.PercentAllocatedByImageFile = PercentAllocatedByImageFile;
        }
        public ImexCapacityWarning() : base("ImexCapacityWarning")
        {
        }
        public ImexCapacityWarning(IGCoreAction nativeAction) : base(nativeAction)
        {
        }
        /// <summary>
        /// <para>DataType: Enum (ABCapacityWarning)</para>
        /// </summary>
        public bool WarningExists()
        {
            return this.Parameters["Warning"].Exists();
        }
        /// <summary>
        /// <para>DataType: Enum (ABCapacityWarning)</para>
        /// </summary>
        public ABCapacityWarning Warning
        {
            get 
            { 
                // The int from AsEnum is cast to ABCapacityWarning without checking membership; an
                // undefined number comes back unchanged.
                return (ABCapacityWarning) this.Parameters["Warning"].AsEnum(); 
            }
            set 
            { 
                // Stored as its int with ParameterFlag.EnumABCapacityWarning; the getter's cast
                // relies on the same numbering.
                this.Parameters["Warning"].SetAsEnum((int) value, ParameterFlag.EnumABCapacityWarning);
            }
        }
        /// <summary>
        /// <para>DataType: Resource</para>
        /// </summary>
        public bool DestinationExists()
        {
            return this.Parameters["Destination"].Exists();
        }
        /// <summary>
        /// <para>DataType: Resource</para>
        /// </summary>
        public TPlcResourceID Destination
        {
            get 
            { 
                // Destination is a Resource parameter, read with AsResource and written with
                // SetAsResource as a TPlcResourceID.
                return  this.Parameters["Destination"].AsResource(); 
            }
            set 
            { 
                this.Parameters["Destination"].SetAsResource(value); 
            }
        }
        /// <summary>
        /// <para>DataType: Numeric64Bit</para>
        /// </summary>
        public bool TotalCapacityExists()
        {
            return this.Parameters["TotalCapacity"].Exists();
        }
        /// <summary>
        /// <para>DataType: Numeric64Bit</para>
        /// </summary>
        public Int64 TotalCapacity
        {
            get 
            { 
                // Capacity amounts are Int64, so totals above 2147483647, which would overflow an
                // Int32, are held without loss.
                return this.Parameters["TotalCapacity"].AsNumeric64Bit(); 
            }
            set 
            { 
                this.Parameters["TotalCapacity"].SetAsNumeric64Bit(value); 
            }
        }
        /// <summary>
        /// <para>DataType: Numeric64Bit</para>
        /// </summary>
        public bool FreeCapacityExists()
        {
            return this.Parameters["FreeCapacity"].Exists();
        }
        /// <summary>
        /// <para>DataType: Numeric64Bit</para>
        /// </summary>
        public Int64 FreeCapacity
        {
            get 
            { 
                // FreeCapacity is not tied to TotalCapacity by any check, so a free amount larger
                // than the total is stored as passed.
                return this.Parameters["FreeCapacity"].AsNumeric64Bit(); 
            }
            set 
            { 
                this.Parameters["FreeCapacity"].SetAsNumeric64Bit(value); 
            }
        }
        /// <summary>
        /// <para>DataType: Numeric64Bit</para>
        /// </summary>
        public bool AllocatedByImageFileExists()
        {
            return this.Parameters["AllocatedByImageFile"].Exists();
        }
        /// <summary>
        /// <para>DataType: Numeric64Bit</para>
        /// </summary>
        public Int64 AllocatedByImageFile
        {
            get 
            { 
                // AllocatedByImageFile is a separate amount from FreeCapacity and TotalCapacity;
                // nothing here checks that it fits within the total.
                return this.Parameters["AllocatedByImageFile"].AsNumeric64Bit(); 
            }
            set 
            { 
                this.Parameters["AllocatedByImageFile"].SetAsNumeric64Bit(value); 
            }
        }
        /// <summary>
        /// <para>DataType: Numeric32Bit</para>
        /// </summary>
        public bool PercentFreeExists()
        {
            return this.Parameters["PercentFree"].Exists();
        }
        /// <summary>
        /// <para>DataType: Numeric32Bit</para>
        /// </summary>
        public Int32 PercentFree
        {
            get 
            { 
                // PercentFree and the other percentages are whole Int32 values, so 37.5 percent
                // must be rounded by the caller, and (int)37.5 gives 37.
                return this.Parameters["PercentFree"].AsNumeric32Bit(); 
            }
            set 
            { 
                this.Parameters["PercentFree"].SetAsNumeric32Bit(value); 
            }
        }
        /// <summary>
        /// <para>DataType: Numeric32Bit</para>
        /// </summary>
        public bool PercentAllocatedExists()
        {
            return this.Parameters["PercentAllocated"].Exists();
        }
        /// <summary>
        /// <para>DataType: Numeric32Bit</para>
        /// </summary>
        public Int32 PercentAllocated
        {
            get 
            { 
                // PercentAllocated is stored separately from PercentFree; the two are not forced
                // to add up to 100.
                return this.Parameters["PercentAllocated"].AsNumeric32Bit(); 
            }
            set 
            { 
                this.Parameters["PercentAllocated"].SetAsNumeric32Bit(value); 
            }
        }
        /// <summary>
        /// <para>DataType: Numeric32Bit</para>
        /// </summary>
        public bool PercentAllocatedByImageFileExists()
        {
            return this.Parameters["PercentAllocatedByImageFile"].Exists();
        }
        /// <summary>
        /// <para>DataType: Numeric32Bit</para>
        /// </summary>
        public Int32 PercentAllocatedByImageFile
        {
            get 
            { 
                // PercentAllocatedByImageFile is independent of PercentAllocated; neither is
                // constrained to be smaller than the other.
                return this.Parameters["PercentAllocatedByImageFile"].AsNumeric32Bit(); 
            }
            set 
            { 
                this.Parameters["PercentAllocatedByImageFile"].SetAsNumeric32Bit(value); 
            }
        }
    }
}
