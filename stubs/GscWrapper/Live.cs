// Stand-in for the sibling server kind's managed SDK (not available): live streams of a media
// channel, delivered by part 011's live stream over the same server state.
using System;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace ALVEZO.GeViScope.Wrapper.DBI
{
    public enum GscMediaEmulationLevel { elNone = ElleviaMediaEmulationLevel.elNone }
    public enum GscMediaMask { mtComplete = ElleviaMediaMask.mmAll, mtVideo = ElleviaMediaMask.mmVideo }
    public enum GscLiveStreamConnectionType { lstUni = ElleviaLiveStreamConnectionType.ctTCPUnicast }
    public enum GscMediaTaskMode { mtmTaskDisabled, mtmTaskOnlyDefault, mtmTaskUseBoth, mtmTaskAutoMode }
    public enum GscLiveStreamStatisticsMode { lssNone = ElleviaLiveStreamStatisticsMode.lsmAsIs }

    public class GscLiveStreamDescriptor
    {
        internal ElleviaLiveStreamDescriptor Inner;
        public GscLiveStreamDescriptor(ref GscMediaEmulationLevel emulationLevel, ref GscMediaMask mediaMask, ref long reserved, ref long mediaChannelID)
        {
            Inner = new ElleviaLiveStreamDescriptor((ElleviaMediaEmulationLevel)emulationLevel, (ElleviaMediaMask)mediaMask, reserved, mediaChannelID);
        }
    }

    public class GscLiveStreamParameter
    {
        internal readonly ElleviaLiveStreamParameter Inner = new ElleviaLiveStreamParameter();
    }

    public class GscLiveStreamData
    {
        internal ElleviaLiveStreamData Inner = new ElleviaLiveStreamData();
        public ElleviaMediaDesc MediaDesc => Inner.MediaDesc;
    }

    public class GscLiveStream : IDisposable
    {
        internal readonly ElleviaLiveStream Inner;
        internal GscLiveStream(ElleviaLiveStream inner) { Inner = inner; }

        public void Open(ref GscLiveStreamDescriptor descriptor, GscLiveStreamConnectionType connectionType, out IntPtr receiveNotification, out GscMediaTaskMode taskMode, GscLiveStreamParameter parameter)
        {
            Inner.Open(ref descriptor.Inner, (ElleviaLiveStreamConnectionType)connectionType, out receiveNotification, out ElleviaMediaTaskMode mode, parameter?.Inner);
            taskMode = (GscMediaTaskMode)mode;
        }

        public void Close(bool wait) => Inner.Close(wait);
        public void Destroy() => Inner.Destroy();
        public void PeekPicture() => Inner.PeekPicture();
        public void RestartStream() => Inner.Restart();
        public bool GetData(ref GscLiveStreamData data) => Inner.GetData(ref data.Inner);
        public void DoneData(GscLiveStreamData data, bool doReleaseData, GscLiveStreamStatisticsMode mode, int averageFrameDistanceInMs)
            => Inner.DoneData(data.Inner, doReleaseData, (ElleviaLiveStreamStatisticsMode)mode, averageFrameDistanceInMs);
        public void Dispose() => Inner.Dispose();
    }
}
