using System;
using Ellevia;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    /// <summary>A buffer that holds a decompressed picture (32-bit pixels), as an off-screen viewer fills it.</summary>
    public class ElleviaDecompBuffer : IDisposable
    {
        internal unsafe TElleviaDecompBuffer* m_NativeDecompBufferHandle;

        public unsafe ElleviaDecompBuffer()
        {
            TElleviaDecompBuffer* buffer;
            Module1.ThrowIfFailed(Module1.GMP_CreateDecompBuffer(&buffer));
            m_NativeDecompBufferHandle = buffer;
        }

        protected virtual unsafe void Dispose(bool disposing)
        {
            if (m_NativeDecompBufferHandle == null)
                return;
            Module1.DestroyDecompBufferPtr(m_NativeDecompBufferHandle);
            m_NativeDecompBufferHandle = null;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~ElleviaDecompBuffer()
        {
            Dispose(false);
        }
    }
}
