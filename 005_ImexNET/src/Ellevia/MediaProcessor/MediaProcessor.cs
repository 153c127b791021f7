/*
 * Declares value types, enums and a COM callback interface that describe media headers, image
 * sizes, scaling choices and raw pixel formats exchanged with native code.
 */
using System;
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.Ellevia.Wrapper;
using ImexNET;
using Common;
using GLib;
using System.Drawing.Imaging;
using GLibNET;
using GLibNET.Utils;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
using System.Web;


namespace Ellevia.MediaProcessor
{
	struct TMediaHdr
	{
		public UInt32 Checksum;
		public int Flags;
		public byte MediaClass;
		public byte SubClass;
		public UInt16 DataOfs;
		public UInt32 DataSize;
		public Int64 SystemTime;
	};

	#region vekrnel_coder

	enum TCopyMode { cmInterlaced = 0, cmTopOnly, cmBotOnly }

	#region YUVProcessor
	enum InterpolationAlgorithm
	{
		ialgNearestNeighbor = 0x01,
		ialgLinear = 0x02,
		ialgCubic = 0x04,
		ialgLanczos = 0x08,
		ialgSuper = 0x10,
		/// <summary>
		/// Equals int.MinValue, the top bit 0x80000000, so it can be OR'd onto one of the
		/// power-of-two algorithm values above.
		/// </summary>
		ialgSmoothEdge = -0x7FFFFFFF - 1
	}//InterpolationAlgorithm

	struct IppiSize
	{
		public int width;
		public int height;
	}

	[Guid("FFEEFFF7-227C-1123-9A3A-DB423AFFD9EF"),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	interface IDecompressorRenderCallback
	{
		/// <summary>
		/// Without PreserveSig, each method becomes a native HRESULT call that returns this value
		/// through a final out argument, and failing HRESULTs throw.
		/// </summary>
		IntPtr AnalyseOrModifyRenderImage(IntPtr inputImage, IntPtr inputImageInfo);
		Boolean WillModifyImage(IntPtr inputImage, IntPtr inputImageInfo);

	}

	enum RawFormatFOURCC
	{
		rccNone = 0,
		rccNV12 = 0x3231564E, //NV12
		rccYV12 = 0x32315659, //YV12
		rccUYVY = 0x59565955, //UYVY
		rccYUY2 = 0x32595559,
		rccARGB = 0x42475241,
		dummy_RawFormatFOURCC = 0x7FFFFFFF
	};
	#endregion YUVProcessor
	#endregion
}
