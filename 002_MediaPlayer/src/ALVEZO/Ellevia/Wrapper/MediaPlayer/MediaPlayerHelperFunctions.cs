using System;
using System.Collections;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    /// <summary>Set-up of the media player library and the media-channel list of a server.</summary>
    public static class MediaPlayerHelperFunctions
    {
        /// <summary>Sets the library up; AppHandle is the application's main window.</summary>
        public static unsafe void InitializeMediaPlayerDLL(IntPtr AppHandle)
        {
            Module1.InitializeDllOrFail((HWND__*)AppHandle);
        }

        /// <summary>The media channels of Server's database, as ElleviaMediaChannelData.</summary>
        public static unsafe void QueryMediaChannelList(ElleviaServer Server, out ArrayList MediaChannelList)
        {
            void* connection = Server.NativeServerHandle;
            int count;
            Module1.ThrowIfFailed(Module1.GMP_GetMediaChannelCount(connection, (TConnectionType)ElleviaConnectionType.ctElleviaServer, (TMediumType)ElleviaMediumType.mtServer, &count));
            MediaChannelList = new ArrayList(count);
            char* name = stackalloc char[256];
            char* desc = stackalloc char[256];
            for (int i = 0; i < count; i++)
            {
                TMediaChannelRecord record;
                Module1.GetMediaChannelRecordOrFail(connection, (TConnectionType)ElleviaConnectionType.ctElleviaServer, (TMediumType)ElleviaMediumType.mtServer, i, &record, name, 256, desc, 256);
                MediaChannelList.Add(ElleviaMediaChannelData.FromNative(record, new string(name), new string(desc)));
            }
        }
    }
}
