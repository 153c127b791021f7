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

        /// <summary>
        /// The picture the buffer holds: its first pixel (32-bit, top row first), size and the bytes
        /// from one row to the next; fails while it holds none.
        /// </summary>
        public unsafe void GetBufPointer(out IntPtr Buf, out uint Width, out uint Height, out uint Pitch)
        {
            void* buf;
            uint width, height, pitch;
            Module1.GetBufPointerOrFail(m_NativeDecompBufferHandle, &buf, &width, &height, &pitch);
            Buf = new IntPtr(buf);
            Width = width;
            Height = height;
            Pitch = pitch;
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
