/*
 * Holds an unmanaged picture buffer and a four-int info block, hands both pointers to a render
 * callback object, and lets tests read the changed pixels back. Dispose frees both blocks, so the
 * indexer and Render must not be used afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace VCA.Tests
{
    /// <summary>
    /// The decompressor's side of a render callback (part 005's MediaProcessor): the interface the
    /// analytics objects answer, and a packed ARGB picture as it is handed to them.
    /// </summary>
    [ComImport, Guid("FFEEFFF7-227C-1123-9A3A-DB423AFFD9EF"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    interface IDecompressorRenderCallback
    {
        [PreserveSig] IntPtr AnalyseOrModifyRenderImage(IntPtr inputImage, IntPtr inputImageInfo);
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool WillModifyImage(IntPtr inputImage, IntPtr inputImageInfo);
    }

    sealed class Picture : IDisposable
    {
        public readonly int Width, Height;
        readonly IntPtr Data, Info;

        public Picture(int width, int height, Func<int, int, int> rgb)
        {
            Width = width;
            Height = height;
            // Four bytes per pixel with rows packed and no padding, so 16 by 8 gives 512 bytes.
            Data = Marshal.AllocHGlobal(width * height * 4);
            Info = Marshal.AllocHGlobal(16);
            // Width, height, row stride in bytes, then a format code; four ints fill the 16 bytes
            // allocated above.
            int[] Info32 = { width, height, width * 4, 0x42475241 };
            Marshal.Copy(Info32, 0, Info, 4);
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    Marshal.WriteInt32(Data, (y * width + x) * 4, unchecked((int)0xFF000000) | rgb(x, y));
        }

        /// <summary>
        /// Pixel (12,3) of a 16-wide picture sits at byte (3*16+12)*4 = 240. The top byte is masked
        /// off so reads compare with 24-bit colours, and no bounds are checked.
        /// </summary>
        public int this[int x, int y] => Marshal.ReadInt32(Data, (y * Width + x) * 4) & 0xFFFFFF;

        /// <summary>
        /// The object is changed in place, the returned pointer is ignored, and the cast throws if
        /// the object lacks the interface.
        /// </summary>
        public void Render(object callbackObject)
        {
            ((IDecompressorRenderCallback)callbackObject).AnalyseOrModifyRenderImage(Data, Info);
        }

        public void Dispose()
        {
            Marshal.FreeHGlobal(Data);
            Marshal.FreeHGlobal(Info);
        }
    }
}
