using System;
using System.Runtime.InteropServices;
using Ellevia;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Native half of a live stream of a media channel: open, start, stop, peek a picture and take
    /// the deliveries (pictures and notifications).
    /// </summary>
    public partial class ElleviaLiveStream
    {
        public unsafe ElleviaLiveStream(ElleviaServer Server)
        {
            m_NativeLiveStreamHandle = Module1.ElleviaLiveStream_Create(Server.NativeServerHandle);
            if (m_NativeLiveStreamHandle == null)
            {
                Module1.RaiseLastDbiError();
            }
        }

        /// <summary>Deliveries taken by GetData that wait for DoneData.</summary>
        private readonly System.Collections.Generic.Dictionary<ElleviaLiveStreamData, TLiveStreamData> m_Taken = new System.Collections.Generic.Dictionary<ElleviaLiveStreamData, TLiveStreamData>();

        public unsafe void Destroy()
        {
            foreach (ElleviaLiveStreamData taken in new System.Collections.Generic.List<ElleviaLiveStreamData>(m_Taken.Keys))
                DoneData(taken, true, ElleviaLiveStreamStatisticsMode.lsmAuto, 0);
            StopNotification();
            if (m_NativeLiveStreamHandle != null)
            {
                Module1.ElleviaLiveStream_Destroy(m_NativeLiveStreamHandle);
                m_NativeLiveStreamHandle = null;
            }
        }

        /// <summary>
        /// Opens the stream of the descriptor's media channel. ReceiveNotification is a wait handle
        /// that is set while deliveries wait to be taken.
        /// </summary>
        public unsafe void Open(ref ElleviaLiveStreamDescriptor Descriptor, ElleviaLiveStreamConnectionType ConnectionType, out IntPtr ReceiveNotification, out ElleviaMediaTaskMode TaskMode, ElleviaLiveStreamParameter StreamParameter)
        {
            TLiveStreamDescriptor descriptor = new TLiveStreamDescriptor
            {
                EmulationLevel = (int)Descriptor.EmulationLevel,
                MediaMask = (int)Descriptor.MediaMask,
                MediaChannelID = Descriptor.MediaChannelID
            };
            TLiveStreamParameter parameter = new TLiveStreamParameter();
            if (StreamParameter != null)
            {
                parameter.VideoWidth = StreamParameter.VideoWidth;
                parameter.VideoHeight = StreamParameter.VideoHeight;
                parameter.VideoQuality = StreamParameter.VideoQuality;
                parameter.FrameDistance = StreamParameter.FrameDistance;
            }
            void* notification = null;
            TMediaTaskMode taskMode = 0;
            Module1.OpenLiveStream(m_NativeLiveStreamHandle, &descriptor, (TLiveStreamConnectionType)ConnectionType, &notification, &taskMode,
                StreamParameter != null ? &parameter : null);
            ReceiveNotification = NotificationHandle((int*)notification);
            TaskMode = (ElleviaMediaTaskMode)taskMode;
        }

        public unsafe void Start() => Module1.StartLiveStream(m_NativeLiveStreamHandle);
        public unsafe void Stop() => Module1.StopLiveStream(m_NativeLiveStreamHandle);
        public unsafe void Close(bool Wait) => Module1.CloseLiveStream(m_NativeLiveStreamHandle, Wait);
        public void Close() => Close(true);
        public unsafe void Restart() => Module1.RestartLiveStream(m_NativeLiveStreamHandle);

        /// <summary>Asks for one picture, also while the stream is stopped.</summary>
        public unsafe void PeekPicture() => Module1.PeekLiveStreamPicture(m_NativeLiveStreamHandle);

        /// <summary>
        /// Takes the next delivery; false when none waits. Hand it back with DoneData.
        /// </summary>
        public unsafe bool GetData(ref ElleviaLiveStreamData Data)
        {
            TLiveStreamData data;
            if (!Module1.ElleviaLiveStream_GetData(m_NativeLiveStreamHandle, &data))
            {
                return false;
            }
            byte[] bytes = new byte[data.DataSize];
            if (data.DataSize > 0)
                Marshal.Copy(new IntPtr(data.Data), bytes, 0, bytes.Length);
            ElleviaMediaDesc desc = ElleviaMediaDesc.Video(data.MediaID, data.MediaChannelID, (ElleviaMediaClass)data.MediaClass,
                ElleviaServer.FromUtcMilliseconds(data.TimeUtcMs), data.Width, data.Height, bytes);
            Data = new ElleviaLiveStreamData(data.StructSize, (ElleviaMediaTaskMode)data.TaskMode, data.MediaChannelID, data.BlockCounter,
                new ElleviaLiveStreamNotification(data.StructSize, (ElleviaLiveStreamNotificationKind)data.NotificationKind), desc);
            m_Taken[Data] = data;
            return true;
        }

        /// <summary>
        /// Hands a delivery of GetData back; its native data is released when DoReleaseData is set.
        /// </summary>
        public unsafe void DoneData(ElleviaLiveStreamData Data, bool DoReleaseData, ElleviaLiveStreamStatisticsMode StatisticsMode, int AverageFrameDistanceInMs)
        {
            if (Data == null || !m_Taken.TryGetValue(Data, out TLiveStreamData data))
                return;
            m_Taken.Remove(Data);
            Module1.DoneLiveStreamData(m_NativeLiveStreamHandle, &data, DoReleaseData, (LiveStreamStatisticsMode)StatisticsMode, (uint)AverageFrameDistanceInMs);
        }
    }
}
