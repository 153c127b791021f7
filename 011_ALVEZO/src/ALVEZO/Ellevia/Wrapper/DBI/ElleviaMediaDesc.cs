using System;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Describes a media sample (a picture of a live stream or a sample of the video database):
    /// its media header, its video sub-header and its data.
    /// </summary>
    public class ElleviaMediaDesc : IDisposable
    {
        public ElleviaMediaHdr MediaHdr { get; internal set; } = new ElleviaMediaHdr();
        public ElleviaMediaSubHdr SubHdr { get; internal set; } = new ElleviaMediaSubHdr();
        public byte[] Data { get; internal set; } = new byte[0];
        public long DataSize => Data.Length;

        public void Dispose()
        {
            Data = new byte[0];
        }

        /// <summary>A video sample (an initial frame of a whole picture).</summary>
        internal static ElleviaMediaDesc Video(long MediaID, long ChannelID, ElleviaMediaClass MediaClass, DateTimeOffset Time, int Width, int Height, byte[] Data)
        {
            return new ElleviaMediaDesc
            {
                MediaHdr = new ElleviaMediaHdr { MediaID = MediaID, ChannelID = ChannelID, MediaClass = MediaClass, SystemTime = Time },
                SubHdr = new ElleviaMediaSubHdr { VideoHdr = new ElleviaVideoHdr { DifferentialType = ElleviaDifferentialType.dt_I, FrameClass = ElleviaFrameClass.fcFrame, HSize = Width, VSize = Height } },
                Data = Data
            };
        }
    }

    /// <summary>Which sample, of which channel, of which class, taken when.</summary>
    public class ElleviaMediaHdr
    {
        public long MediaID { get; internal set; }
        public long ChannelID { get; internal set; }
        public ElleviaMediaClass MediaClass { get; internal set; }
        public DateTimeOffset SystemTime { get; internal set; }
    }

    /// <summary>The kind-specific header of a sample; only video samples have one here.</summary>
    public class ElleviaMediaSubHdr
    {
        public bool IsVideoHdr => VideoHdr != null;
        public ElleviaVideoHdr VideoHdr { get; internal set; }
    }

    public class ElleviaVideoHdr
    {
        public ElleviaDifferentialType DifferentialType { get; internal set; }
        public ElleviaFrameClass FrameClass { get; internal set; }
        public int HSize { get; internal set; }
        public int VSize { get; internal set; }
    }
}
