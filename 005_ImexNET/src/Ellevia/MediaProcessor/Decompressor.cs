/*
 * Wraps a native video decoder handle that the constructor creates and sets to interlaced copy
 * mode; Dispose destroys it once, and the finalizer calls Dispose. Callback registration asks a
 * COM object for a fixed interface and passes that pointer to the decoder. Decompression hands the
 * decoder a native copy of a media descriptor and retries until render info is available. The
 * buffer overload then renders ARGB into a caller-held buffer, which may be swapped for a
 * double-height resized copy.
 */
using System;
using System.Runtime.InteropServices;


namespace Ellevia.MediaProcessor
{
	public class Decompressor : IDisposable
	{
		#region MFact IID
		static Guid uuidIDecompressorRenderCallback = new Guid(0xFFEEFFF7, 0x227C, 0x1123, 0x9A, 0x3A, 0xDB, 0x42, 0x3A, 0xFF, 0xD9, 0xEF);
		#endregion

		#region Private Members
		/// <summary>
		/// Native decoder handle; it becomes IntPtr.Zero after Dispose, and the callback methods
		/// check for that before calling native code.
		/// </summary>
		IntPtr m_Handle;
		#endregion

		#region Constructors & Destructor
		public Decompressor()
		{
			MediaProcessorInterface.VideoDecoder_Create( out m_Handle );
			MediaProcessorInterface.VideoDecoder_SetCopyMode( m_Handle, TCopyMode.cmInterlaced );
		}
		~Decompressor()
		{
			Dispose();
		}
		public void Dispose()
		{
			// Zeroing the handle after destroying it makes later Dispose calls, including the one
			// from the finalizer, do nothing.
			if (m_Handle != IntPtr.Zero) {
				MediaProcessorInterface.VideoDecoder_Destroy( m_Handle );
				m_Handle = IntPtr.Zero;
			}
		}
		#endregion

		#region Operations
		public void RegisterCallback( int Priority, IntPtr CallbackIUnknown )
		{
			if ((IntPtr)m_Handle != IntPtr.Zero) {
				IntPtr ptrDecompressorCallbackInterface;
				// A zero result means the interface was found; QueryInterface adds a reference,
				// which the Release below gives back once the decoder has the pointer.
				if (Marshal.QueryInterface( CallbackIUnknown, ref uuidIDecompressorRenderCallback, out ptrDecompressorCallbackInterface )== 0 ) {
					MediaProcessorInterface.VideoDecoder_RegisterDecompressorCallback( m_Handle, (uint)Priority, ptrDecompressorCallbackInterface );
					Marshal.Release( ptrDecompressorCallbackInterface );
				}
			}
		}
		public void DeregisterCallback( IntPtr CallbackIUnknown )
		{
			if ((IntPtr)m_Handle != IntPtr.Zero) {
				IntPtr ptrDecompressorCallbackInterface;
				// Uses the same interface lookup as registration, so the decoder receives the same
				// kind of pointer it was given.
				if (Marshal.QueryInterface( CallbackIUnknown, ref uuidIDecompressorRenderCallback, out ptrDecompressorCallbackInterface ) == 0 ) {
					MediaProcessorInterface.VideoDecoder_DeregisterDecompressorCallback( m_Handle, ptrDecompressorCallbackInterface );
					Marshal.Release( ptrDecompressorCallbackInterface );
				}
			}
		}

		/// <summary>
		/// Decodes and waits for render info, but writes no pixels anywhere.
		/// </summary>
		public void DecompressImage( dynamic md, ElleviaDecompBufferFormat format )
		{
			if (md == null || md.MediaHdr == null || md.SubHdr == null || !md.SubHdr.IsVideoHdr || md.SubHdr.VideoHdr == null) {
				throw new System.Exception("Unable to decompress image. Invalid media descriptor.");
			}
			using (NativeDesc nativeDesc = new NativeDesc( md )) {
				MediaProcessorInterface.VideoDecoder_DecompressImage( m_Handle, nativeDesc );
				RenderInfo info = new RenderInfo();
				int tries = 0;
				// A result of -1 means render info is not ready, so the frame is submitted again;
				// tries reaches 8 on the eighth resubmission, nine submissions in all, and then
				// the method throws.
				while (MediaProcessorInterface.VideoDecoder_GetRenderInfo( m_Handle, info ) == -1) {
					MediaProcessorInterface.VideoDecoder_DecompressImage( m_Handle, nativeDesc );
					++tries;
					if (tries > 7) {
						throw new System.Exception( "Unable to decompress image. Internal failure." );
					}
				}
			}
		}

		public void DecompressImage(ref TRGB32DecompBuffer buffer, dynamic md, ElleviaDecompBufferFormat format)
		{
			if (md == null || md.MediaHdr == null || md.SubHdr == null || !md.SubHdr.IsVideoHdr || md.SubHdr.VideoHdr == null) {
				throw new System.Exception("Unable to decompress image. Invalid media descriptor.");
			}
			
			using (NativeDesc nativeDesc = new NativeDesc( md )) {
				MediaProcessorInterface.VideoDecoder_DecompressImage(m_Handle, nativeDesc);
				RenderInfo info = new RenderInfo();
				int tries = 0;
				while (MediaProcessorInterface.VideoDecoder_GetRenderInfo(m_Handle, info) == -1) {
					MediaProcessorInterface.VideoDecoder_DecompressImage(m_Handle, nativeDesc);
					++tries;
					if (tries > 7) {
						throw new System.Exception("Unable to decompress image. Internal failure.");
					}
				}
				int h = info.size.height;
				// Because buffer is passed by ref, a null buffer is created here at the decoded
				// size; otherwise the existing buffer is resized.
				if ( buffer == null ) {
					buffer = new TRGB32DecompBuffer( info.size.width, h );
				} else {
					buffer.SetOutputSize( info.size.width, h, false );
				}

				// Only the first plane pointer is set for packed ARGB output; all three pitch
				// entries repeat buffer.Pitch.
				MediaProcessorInterface.VideoDecoder_AssignBuffer(m_Handle, new IntPtr[] { buffer.Data, IntPtr.Zero, IntPtr.Zero }, new int[] { buffer.Pitch, buffer.Pitch, buffer.Pitch }, buffer.Height);
				MediaProcessorInterface.VideoDecoder_SetDstFormat(m_Handle, RawFormatFOURCC.rccARGB);
				MediaProcessorInterface.VideoDecoder_SetOutputSize(m_Handle, info.size.width, h);

				int mdh = 0, mv = 0;
				if (MediaProcessorInterface.VideoDecoder_RenderImage(m_Handle, nativeDesc, ref mdh, ref mv) != 0) {
					throw new System.Exception("Unable to decompress image. Internal failure.");
				}

				// For a 288-row frame whose FrameClass is not 4, a cubic resize doubles the height
				// to 576. On success, the old buffer is disposed and the caller's reference is
				// replaced. On failure, the temporary buffer is freed, and the caller keeps the
				// 288-row image.
				if ( (int)md.SubHdr.VideoHdr.FrameClass != 4 && info.size.height == 288 ) {
					h *= 2;

					TRGB32DecompBuffer res = new TRGB32DecompBuffer(info.size.width, h);
					if (MediaProcessorInterface.IppResize8Bit4Interleaved(
								buffer.Data, (uint)buffer.Width, (uint)buffer.Height, (uint)buffer.Pitch,
								res.Data, (uint)res.Width, (uint)res.Height, (uint)res.Pitch, InterpolationAlgorithm.ialgCubic)
						) {
						buffer.Dispose();
						buffer = res;
					} else {
						res.Dispose();
					}
				}
			}
		}
		#endregion
	}
}
