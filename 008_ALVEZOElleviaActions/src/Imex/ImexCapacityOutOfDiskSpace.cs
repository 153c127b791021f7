using System;


using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Imex
{
    #region Action: ImexCapacityOutOfDiskSpace

    /// <summary>
    /// You have run out of disk space.
    /// 
    /// Out of disk space. This action occurs when you have run out of disk space to write directly on the disk.
    /// </summary>
    public class ImexCapacityOutOfDiskSpace : ElleviaAction
    {


        /// <summary>
        /// This constructor takes the same eight capacity values as the auto-deleted action,
        /// without the deleted-file totals. The base name must stay "ImexCapacityOutOfDiskSpace".
        /// </summary>
        public ImexCapacityOutOfDiskSpace(ABCapacityWarning Warning, TPlcResourceID Destination, Int64 TotalCapacity, Int64 FreeCapacity, Int64 AllocatedByImageFile, Int32 PercentFree, Int32 PercentAllocated, Int32 PercentAllocatedByImageFile)
            : base("ImexCapacityOutOfDiskSpace")
        {
            // Each setter writes its own key, so the order of these lines does not matter. No
            // consistency between the byte counts and the percentages is enforced here.
            this.Warning = Warning;
            this.Destination = Destination;
            this.TotalCapacity = TotalCapacity;
            this.FreeCapacity = FreeCapacity;
            this.AllocatedByImageFile = AllocatedByImageFile;
            this.PercentFree = PercentFree;
            this.PercentAllocated = PercentAllocated;
            this.PercentAllocatedByImageFile = PercentAllocatedByImageFile;
        }
        /// <summary>
        /// Construction IGCoreAction
        /// </summary>        
        public ImexCapacityOutOfDiskSpace()
            : base("ImexCapacityOutOfDiskSpace")
        {
        }


        /// <summary>
        /// Construction IGCoreAction
        /// </summary>        
        /// <param name="nativeAction">Create an action trough a nativeAction</param>
        public ImexCapacityOutOfDiskSpace(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        /// <summary>
        /// Returns if the parameter Warning exists.
        /// 
        ///
        /// </summary>
        public bool WarningExists() { return Parameters["Warning"].Exists(); }


        /// <summary>
        /// Hard disk warning.
        /// </summary>
        public ABCapacityWarning Warning
        {
            // Warning is stored as an int tagged EnumABCapacityWarning and cast back on read. An
            // unknown number still casts without error.
            get { return (ABCapacityWarning)Parameters["Warning"].AsEnum(); }
            set { Parameters["Warning"].SetAsEnum((int)value, ParameterFlag.EnumABCapacityWarning); }
        }

        /// <summary>
        /// Returns if the parameter Destination exists.
        /// 
        ///
        /// </summary>
        public bool DestinationExists() { return Parameters["Destination"].Exists(); }


        /// <summary>
        /// No description available.
        /// </summary>
        public TPlcResourceID Destination
        {
            // Destination uses the resource accessors on both the get and the set side.
            get { return Parameters["Destination"].AsResource(); }
            set { Parameters["Destination"].SetAsResource(value); }
        }

        /// <summary>
        /// Returns if the parameter TotalCapacity exists.
        /// 
        ///
        /// </summary>
        public bool TotalCapacityExists() { return Parameters["TotalCapacity"].Exists(); }


        /// <summary>
        /// Storage capacity of the hard disk in bytes.
        /// 
        /// Maximum storage capacity of the disc attached to your G-Core system for relevant (not defined actions)
        /// </summary>
        public Int64 TotalCapacity
        {
            // TotalCapacity is in bytes and needs 64 bits. For example, 2 TB is 2,000,000,000,000,
            // which is beyond Int32.
            get { return Parameters["TotalCapacity"].AsNumeric64Bit(); }
            set { Parameters["TotalCapacity"].SetAsNumeric64Bit(value); }
        }

        /// <summary>
        /// Returns if the parameter FreeCapacity exists.
        /// 
        ///
        /// </summary>
        public bool FreeCapacityExists() { return Parameters["FreeCapacity"].Exists(); }


        /// <summary>
        /// Free storage capacity of the hard disk in bytes.
        /// 
        /// Information about the remaining free storage capacity of the (attached to the G-Core system) hard disk at the moment.
        /// </summary>
        public Int64 FreeCapacity
        {
            // When this action fires, FreeCapacity can be near zero. Guard any ratio that divides
            // by it.
            get { return Parameters["FreeCapacity"].AsNumeric64Bit(); }
            set { Parameters["FreeCapacity"].SetAsNumeric64Bit(value); }
        }

        /// <summary>
        /// Returns if the parameter AllocatedByImageFile exists.
        /// 
        ///
        /// </summary>
        public bool AllocatedByImageFileExists() { return Parameters["AllocatedByImageFile"].Exists(); }


        /// <summary>
        /// Allocated place by image files in bytes.
        /// </summary>
        public Int64 AllocatedByImageFile
        {
            // AllocatedByImageFile is a 64-bit byte count.
            get { return Parameters["AllocatedByImageFile"].AsNumeric64Bit(); }
            set { Parameters["AllocatedByImageFile"].SetAsNumeric64Bit(value); }
        }

        /// <summary>
        /// Returns if the parameter PercentFree exists.
        /// 
        ///
        /// </summary>
        public bool PercentFreeExists() { return Parameters["PercentFree"].Exists(); }


        /// <summary>
        /// Percentage of free storage capacity of the hard disk.
        /// 
        /// Percentage information about the remaining free storage capacity of the (attached to the G-Core system) hard disk at the moment.
        /// </summary>
        public Int32 PercentFree
        {
            // PercentFree is a whole-number percentage supplied by the caller. For example, 5 GB
            // free of 1,000 GB gives 0 with integer division.
            get { return Parameters["PercentFree"].AsNumeric32Bit(); }
            set { Parameters["PercentFree"].SetAsNumeric32Bit(value); }
        }

        /// <summary>
        /// Returns if the parameter PercentAllocated exists.
        /// 
        ///
        /// </summary>
        public bool PercentAllocatedExists() { return Parameters["PercentAllocated"].Exists(); }


        /// <summary>
        /// Percentage allocation.
        /// 
        /// No description available.
        /// </summary>
        public Int32 PercentAllocated
        {
            // PercentAllocated is set on its own and is not checked against PercentFree.
            get { return Parameters["PercentAllocated"].AsNumeric32Bit(); }
            set { Parameters["PercentAllocated"].SetAsNumeric32Bit(value); }
        }

        /// <summary>
        /// Returns if the parameter PercentAllocatedByImageFile exists.
        /// 
        ///
        /// </summary>
        public bool PercentAllocatedByImageFileExists() { return Parameters["PercentAllocatedByImageFile"].Exists(); }


        /// <summary>
        /// Percentage allocation by images in bytes.
        /// </summary>
        public Int32 PercentAllocatedByImageFile
        {
            // Despite the summary's wording, this is a 32-bit percentage, not bytes. For example,
            // 900 GB of images on a 1,000 GB disk gives 90.
            get { return Parameters["PercentAllocatedByImageFile"].AsNumeric32Bit(); }
            set { Parameters["PercentAllocatedByImageFile"].SetAsNumeric32Bit(value); }
        }
    }
    #endregion
}
