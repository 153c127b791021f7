using System;


using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Imex
{
    #region Action: ImexCapacityFileAutoDeleted

    /// <summary>
    /// Old files of the database have been automatically deleted to create further storage space.
    /// 
    /// Old database files (GSC files) have been deleted to comply with the disk capacity parameters. The action occurs, when a database exceeds a determined  lower limit of free space. Therefore the oldest old database files will be automatically deleted. Part of the documents (especially archived database files) which contain information needed by the user can also be (by mistake) deleted. The old file that hold archived image and video recordings will not be deleted from the system automatically. The following table shows the parameters that are triggered by the action, which will be defined in Name Server: DiskSpaceWarning, OnAutoFileDeletion, OnOutOfDiskSpace. Name Server: actions s for the parameter value OnAutoFileDeletion.
    /// </summary>
    public class ImexCapacityFileAutoDeleted : ElleviaAction
    {


        /// <summary>
        /// This constructor sets ten values, two more than ImexCapacityOutOfDiskSpace:
        /// TotalFileSize and NumberOfFiles, which describe the files that were deleted. The base
        /// name must stay "ImexCapacityFileAutoDeleted".
        /// </summary>
        public ImexCapacityFileAutoDeleted(ABCapacityWarning Warning, TPlcResourceID Destination, Int64 TotalCapacity, Int64 FreeCapacity, Int64 AllocatedByImageFile, Int32 PercentFree, Int32 PercentAllocated, Int32 PercentAllocatedByImageFile, Int64 TotalFileSize, Int32 NumberOfFiles)
            : base("ImexCapacityFileAutoDeleted")
        {
            // Each setter writes an independent key. Nothing here computes the percentages from
            // the byte counts, so callers must supply consistent values.
            this.Warning = Warning;
            this.Destination = Destination;
            this.TotalCapacity = TotalCapacity;
            this.FreeCapacity = FreeCapacity;
            this.AllocatedByImageFile = AllocatedByImageFile;
            this.PercentFree = PercentFree;
            this.PercentAllocated = PercentAllocated;
            this.PercentAllocatedByImageFile = PercentAllocatedByImageFile;
            this.TotalFileSize = TotalFileSize;
            this.NumberOfFiles = NumberOfFiles;
        }
        /// <summary>
        /// Construction IGCoreAction
        /// </summary>        
        public ImexCapacityFileAutoDeleted()
            : base("ImexCapacityFileAutoDeleted")
        {
        }


        /// <summary>
        /// Construction IGCoreAction
        /// </summary>        
        /// <param name="nativeAction">Create an action trough a nativeAction</param>
        public ImexCapacityFileAutoDeleted(IGCoreAction nativeAction)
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
            // Warning is cast from the stored raw number and tagged with EnumABCapacityWarning. An
            // unlisted number still casts without error.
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
            // Destination is stored with the resource accessors, not as a number or as text.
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
            // The capacities are 64-bit byte counts. A 4 TB disk, 4,000,000,000,000 bytes, is far
            // beyond the Int32 limit of about 2.1e9.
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
            // FreeCapacity is in bytes. PercentFree is a separate value and is not derived from it
            // here.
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
            // AllocatedByImageFile is in bytes, like the other capacity fields.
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
            // The percentages are whole Int32 values. For example, 50 GB free of 500 GB total
            // would be 10, but the caller must compute that value.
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
            // PercentAllocated is stored independently of PercentFree. They are not forced to add
            // up to 100.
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
            // Despite the summary's wording, this is an Int32 percentage, not a byte count. For
            // example, 200 GB of images on a 500 GB disk gives 40.
            get { return Parameters["PercentAllocatedByImageFile"].AsNumeric32Bit(); }
            set { Parameters["PercentAllocatedByImageFile"].SetAsNumeric32Bit(value); }
        }

        /// <summary>
        /// Returns if the parameter TotalFileSize exists.
        /// 
        ///
        /// </summary>
        public bool TotalFileSizeExists() { return Parameters["TotalFileSize"].Exists(); }


        /// <summary>
        /// The total file size of the deleted files.
        /// 
        /// Specified file of determining places should be used for further saving files of the system user should then have read and write access on the device or path.
        /// </summary>
        public Int64 TotalFileSize
        {
            // TotalFileSize is the size of the deleted files in bytes, stored as a 64-bit value.
            get { return Parameters["TotalFileSize"].AsNumeric64Bit(); }
            set { Parameters["TotalFileSize"].SetAsNumeric64Bit(value); }
        }

        /// <summary>
        /// Returns if the parameter NumberOfFiles exists.
        /// 
        ///
        /// </summary>
        public bool NumberOfFilesExists() { return Parameters["NumberOfFiles"].Exists(); }


        /// <summary>
        /// Number of files that were deleted.
        /// 
        /// Indicates the number of image files that were automatically deleted to free up more space.
        /// </summary>
        public Int32 NumberOfFiles
        {
            // NumberOfFiles is 32-bit. Together with TotalFileSize it gives an average size: 100
            // files totalling 5,000,000,000 bytes average 50,000,000 bytes each. Guard against a
            // count of zero before dividing.
            get { return Parameters["NumberOfFiles"].AsNumeric32Bit(); }
            set { Parameters["NumberOfFiles"].SetAsNumeric32Bit(value); }
        }
    }
    #endregion
}
