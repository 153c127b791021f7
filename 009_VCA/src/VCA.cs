using System;
using System.Runtime.InteropServices;
using GLibNET.Utils;

#region SMD

public struct TFloatRect { public float Top, Left, Right, Bottom; };

/// <summary>
/// The delegate is marshaled as a native function pointer, so the managed instance must stay
/// referenced while native code may still call it.
/// </summary>
public delegate void TSimpleMotionDetectionReportCallback([In, MarshalAs(UnmanagedType.SysInt)] IntPtr Instance,
	[In] VCA.IVCAGTectSMDState_2 Report);

public delegate void TSimpleMotionDetectionAlarmBeginCallback([In, MarshalAs(UnmanagedType.SysInt)] IntPtr Instance,
	[In] VCA.IVCAGTectSMDState_2 Report);

public delegate void TSimpleMotionDetectionAlarmEndCallback([In, MarshalAs(UnmanagedType.SysInt)] IntPtr Instance,
	[In] VCA.IVCAGTectSMDState_2 Report);
#endregion

#region CPA

/// <summary>
/// Field order is the native layout. Correlation comes first, then its threshold.
/// </summary>
public struct TCPAReport
{
	public float Correlation;
	public float CorrelationThreshold;
};
public delegate void TSceneValidationCallback([In, MarshalAs(UnmanagedType.SysInt)] IntPtr Instance);
#endregion

#region FocusAnalyser
/// <summary>
/// CurrentFocus is marshaled as an 8-byte double (R8).
/// </summary>
public delegate void TFocusAnalyserReportCallBack([In, MarshalAs(UnmanagedType.SysInt)] IntPtr Instance,
	[In, MarshalAs(UnmanagedType.R8)] double CurrentFocus);
#endregion

#region G-TectDrawer
public struct TContourPoint
{
	public float X;
	public float Y;
};
#endregion

public struct TDoubleRect { public double Top, Left, Right, Bottom; };

/// <summary>
/// Sequential layout passed by ref to native Analyze. Field order and widths must match the native
/// struct. Y, U and V each carry their own width, height and pitch because the chroma planes can be
/// smaller than the luma plane.
/// </summary>
public struct T_YUV_Decompress_Helper
{
	public IntPtr YBuff;
	public UInt32 YWidth;
	public UInt32 YHeight;
	public UInt32 YPitch;
	public IntPtr UBuff;
	public UInt32 UWidth;
	public UInt32 UHeight;
	public UInt32 UPitch;
	public IntPtr VBuff;
	public UInt32 VWidth;
	public UInt32 VHeight;
	public UInt32 VPitch;
	public UInt64 ImageTimeStamp;
};

namespace VCA
{
	// A repeat: part 009's src/VCAClientDll.cs holds the copy that is built.
#if VCA_UNBUILT_REPEAT
	#region kernel_coder
	/// <summary>
	/// The values are not contiguous (cbmPixelise is 4), so they must not be treated as indices.
	/// </summary>
	public enum CPZBlurringMode
	{
		cbmBlack = 0,
		cbmBlur = 1,
		cbmPixelise = 4,
		/// <summary>
		/// Forces a 32-bit underlying range for native interop. It is not a mode.
		/// </summary>
		cbmDummy = 0x7FFFFFFF
	};
	#endregion
#endif
}
