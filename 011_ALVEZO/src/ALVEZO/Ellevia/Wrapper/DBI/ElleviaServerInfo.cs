using System;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Information about the server that a connection reaches.
    /// </summary>
    public class ElleviaServerInfo
    {
        public string ServerVersion { get; internal set; }
        public string ServerName { get; internal set; }
        public Guid ServerGUID { get; internal set; }
        public Guid DatabaseGUID { get; internal set; }
        public int ServerOperationMode { get; internal set; }
        public bool RestrictedMode { get; internal set; }
        public int SAMOperationMode { get; internal set; }
        public uint DbeRingCount { get; internal set; }
        public uint DbeClassicArchiveLevels { get; internal set; }
        public DateTimeOffset ServerTime { get; internal set; }
    }

    /// <summary>
    /// One database volume of the server.
    /// </summary>
    public class ElleviaServerVolumeInfo
    {
        public string VolumeRoot { get; internal set; }
        public Guid VolumeID { get; internal set; }
        public Int64 TotalSize { get; internal set; }
        public Int64 FreeSize { get; internal set; }
        public Int64 DatabaseFileSize { get; internal set; }
    }

    /// <summary>
    /// Result of a database file operation.
    /// </summary>
    public class ElleviaDbeFileOperationResult
    {
        public ElleviaDbeFileOperationResultCode ResultCode { get; internal set; }
        public ElleviaDbeDatabaseState DatabaseState { get; internal set; }
        public Int64 FileSize { get; internal set; }
    }

    /// <summary>
    /// Ring buffer statistics of one channel (or of the raw pool).
    /// </summary>
    public class ElleviaDbeRingBufferStatistics
    {
        public Int64 ChannelID { get; internal set; }
        public Int64 AllocatedPages { get; internal set; }
        public Int64 UsedPages { get; internal set; }
        public DateTimeOffset OldestTime { get; internal set; }
        public DateTimeOffset NewestTime { get; internal set; }
    }

    public enum SendDirectImageFeedPictureType
    {
        diftAuto = 0,
        diftLive = 1,
        diftTest = 2
    }

    /// <summary>
    /// Identifies the database entry written for a picture sent by SendDirectImageFeedPicture.
    /// </summary>
    public struct SendDirectImageFeedPictureReturnValue
    {
        public Int64 PictureID;
        public DateTimeOffset PictureTime;
    }
}
