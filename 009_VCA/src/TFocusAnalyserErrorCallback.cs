/*
 * Error callback signature: the instance handle plus a 32-bit code.
 */
using System;
using System.Runtime.InteropServices;

public delegate void TFocusAnalyserErrorCallback([In, MarshalAs(UnmanagedType.SysInt)] IntPtr Instance,
	[In, MarshalAs(UnmanagedType.I4)] Int32 ErrorCode);
