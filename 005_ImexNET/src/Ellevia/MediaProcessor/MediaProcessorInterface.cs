/*
 * Binds the decoder functions of the media processor library and packs a media sample into one
 * native block for them. NativeDesc copies a header and the sample bytes into unmanaged memory and
 * converts implicitly to the IntPtr that DecompressImage and RenderImage take; it must be disposed
 * to free the block. RenderInfo is a class so the marshaller can fill it in place.
 */
using System;
using System.Runtime.InteropServices;

namespace Ellevia.MediaProcessor
{
	/// <summary>
	/// The video decoder of the media processor library.
	/// </summary>
	static class MediaProcessorInterface
	{
		/// <summary>
		/// No import states a calling convention, so all use the platform default.
		/// </summary>
		const string Lib = "ElleviaMediaProcessor";

		[DllImport(Lib)] public static extern int VideoDecoder_Create(out IntPtr handle);
		[DllImport(Lib)] public static extern void VideoDecoder_Destroy(IntPtr handle);
		[DllImport(Lib)] public static extern void VideoDecoder_SetCopyMode(IntPtr handle, TCopyMode mode);
		[DllImport(Lib)] public static extern void VideoDecoder_RegisterDecompressorCallback(IntPtr handle, uint priority, IntPtr callback);
		[DllImport(Lib)] public static extern void VideoDecoder_DeregisterDecompressorCallback(IntPtr handle, IntPtr callback);
		[DllImport(Lib)] public static extern int VideoDecoder_DecompressImage(IntPtr handle, IntPtr mediaDesc);
		/// <summary>
		/// In and Out let the decoder's writes to the class come back to the caller.
		/// </summary>
		[DllImport(Lib)] public static extern int VideoDecoder_GetRenderInfo(IntPtr handle, [In, Out] RenderInfo info);
		/// <summary>
		/// planes and pitches are read side by side, one pitch for each plane.
		/// </summary>
		[DllImport(Lib)] public static extern void VideoDecoder_AssignBuffer(IntPtr handle, IntPtr[] planes, int[] pitches, int height);
		[DllImport(Lib)] public static extern void VideoDecoder_SetDstFormat(IntPtr handle, RawFormatFOURCC format);
		[DllImport(Lib)] public static extern void VideoDecoder_SetOutputSize(IntPtr handle, int width, int height);
		/// <summary>
		/// Both ints are passed by reference so the decoder can report back through them.
		/// </summary>
		[DllImport(Lib)] public static extern int VideoDecoder_RenderImage(IntPtr handle, IntPtr mediaDesc, ref int mediaDescHandled, ref int modifiedVideo);

		[DllImport(Lib)]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern bool IppResize8Bit4Interleaved(IntPtr src, uint srcWidth, uint srcHeight, uint srcPitch, IntPtr dst, uint dstWidth, uint dstHeight, uint dstPitch, InterpolationAlgorithm algorithm);
	}

	/// <summary>
	/// The size the decoder renders the last decompressed picture at.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	class RenderInfo
	{
		public IppiSize size;
	}

	/// <summary>
	/// A media descriptor laid out for the decoder: the media header, then the sample bytes.
	/// </summary>
	class NativeDesc : IDisposable
	{
		IntPtr _Memory;

		/// <summary>
		/// md is bound at run time: it needs a byte array Data and a MediaHdr with MediaClass and a
		/// DateTimeOffset SystemTime, or the binder throws.
		/// </summary>
		public NativeDesc(dynamic md)
		{
			byte[] data = md.Data;
			// DataOfs is the header's size, so the sample starts right after it: a 24-byte header
			// and 1000 data bytes make a 1024-byte block with data at offset 24. The time is
			// stored as UTC ticks.
			TMediaHdr hdr = new TMediaHdr
			{
				MediaClass = (byte)(int)md.MediaHdr.MediaClass,
				DataOfs = (UInt16)Marshal.SizeOf(typeof(TMediaHdr)),
				DataSize = (UInt32)data.Length,
				SystemTime = ((DateTimeOffset)md.MediaHdr.SystemTime).UtcTicks
			};
			_Memory = Marshal.AllocHGlobal(hdr.DataOfs + data.Length);
			// The block is fresh, so there is no old structure to free first.
			Marshal.StructureToPtr(hdr, _Memory, false);
			Marshal.Copy(data, 0, _Memory + hdr.DataOfs, data.Length);
		}

		public static implicit operator IntPtr(NativeDesc desc) => desc._Memory;

		public void Dispose()
		{
			// A second Dispose does nothing; after Dispose the implicit conversion yields
			// IntPtr.Zero.
			if (_Memory != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(_Memory);
				_Memory = IntPtr.Zero;
			}
		}
	}
}
