using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Ellevia.MediaProcessor
{
	/// <summary>
	/// A decompressed picture in 32-bit pixels (B, G, R, A), held in native memory for the decoder.
	/// </summary>
	public class TRGB32DecompBuffer : IDisposable
	{
		public IntPtr Data { get; private set; }
		public int Width { get; private set; }
		public int Height { get; private set; }
		public int Pitch => Width * 4;

		public TRGB32DecompBuffer(int width, int height)
		{
			SetOutputSize(width, height, false);
		}

		/// <summary>
		/// Sizes the buffer for a picture; the old content is kept only when asked and the size stays.
		/// </summary>
		public void SetOutputSize(int width, int height, bool keepContent)
		{
			if (keepContent && width == Width && height == Height && Data != IntPtr.Zero)
				return;
			Free();
			Width = width;
			Height = height;
			Data = Marshal.AllocHGlobal(Math.Max(1, width * height * 4));
		}

		public bool IsNativeBufferIdentical(TRGB32DecompBuffer other) => other != null && other.Data == Data;

		/// <summary>
		/// A copy of the picture as a bitmap.
		/// </summary>
		public Bitmap AsBitmap()
		{
			using (Bitmap view = new Bitmap(Width, Height, Pitch, PixelFormat.Format32bppRgb, Data))
				return view.Clone(new Rectangle(0, 0, Width, Height), PixelFormat.Format32bppRgb);
		}

		void Free()
		{
			if (Data != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(Data);
				Data = IntPtr.Zero;
			}
		}

		public void Dispose()
		{
			Free();
			GC.SuppressFinalize(this);
		}

		~TRGB32DecompBuffer()
		{
			Free();
		}
	}
}
