/*
 * Native-callable signature taking an instance handle and one TCPAReport value.
 */
using System;
using System.Runtime.InteropServices;

public delegate void TCPAReportCallback([In, MarshalAs(UnmanagedType.SysInt)] IntPtr Instance,
	[In] TCPAReport Report);
