/*
 * Declares a COM interface, derived only from IUnknown, through which managed code hands raw image
 * buffers to native code. One call sets a reference image and another analyzes an image against a
 * threshold, filling a TCPAReport.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using GLib;

namespace VCA
{
	[Guid("B4D6D039-DD86-492E-AF4E-48D9E1DEFB45")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComVisible(true)]
	public interface IVCAGTectStaticCPA
	{
		[PreserveSig]
		void SetStaticReferenceImage(
			[In, MarshalAs(UnmanagedType.SysUInt)] IntPtr ImageData, 
			int Width, 
			int Height, 
			int Pitch);

		/// <summary>
		/// The result crosses as a one-byte boolean, and Result is filled in place through the ref
		/// parameter.
		/// </summary>
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool Analyze(
			[In, MarshalAs(UnmanagedType.SysUInt)] IntPtr ImageData, 
			int Width, 
			int Height, 
			int Pitch, 
			float Threshold, 
			ref TCPAReport Result);
	}
}
