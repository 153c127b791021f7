using GLibNET.Utils;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VCA
{
	// A repeat: part 009's src/VCAClientDll.cs holds the copy that is built.
#if VCA_UNBUILT_REPEAT
	#region VCA
	[Guid("1AB39A61-2AD8-44E0-9640-E3180A126931"),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IVCAEvent
	{
		/// <summary>
		/// The custom marshaler is looked up by full assembly name, including its version. If the
		/// referenced assembly's version changes, this string must change with it or marshaling
		/// fails at runtime.
		/// </summary>
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "GLibNET.DateTimeMarshaler, GLIBClassLib, Version=6.0.0.49, Culture=neutral, PublicKeyToken=null")]
		[MethodImpl(MethodImplOptions.PreserveSig)]
		DateTime GetStartTime();
		[return: MarshalAs(UnmanagedType.SysInt)]
		[MethodImpl(MethodImplOptions.PreserveSig)]
		IntPtr GetAction();
	}
	#endregion VCA
#endif

	/// <summary>
	/// PreserveSig on every method means HRESULTs are not turned into exceptions, so native
	/// failures are not reported through these calls.
	/// </summary>
	[Guid("CC82F763-4AB7-4291-83BA-735C4D393DB0"),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IVCAGTect
	{

		/// <summary>
		/// Image is passed by reference to the native struct. Its plane pointers must stay valid
		/// for the whole call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void Analyze([In] [MarshalAs(UnmanagedType.Struct)] ref T_YUV_Decompress_Helper Image);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		void SetMediaChannelID([In][MarshalAs(UnmanagedType.I8)] Int64 MediaChannelID);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		void SetMediaChannelName([In][MarshalAs(UnmanagedType.LPWStr)] String MediaChannelName);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		void CheckStatus();

		[MethodImpl(MethodImplOptions.PreserveSig)]
		void SetArmed([In] [MarshalAs(UnmanagedType.U1)] bool Armd);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool IsArmed();
	}

	#region CPA
	[Guid("E18A2784-3389-4AED-8A40-859B686852AE"),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IVCAGTectCPA : IVCAGTect
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		new void Analyze([In][MarshalAs(UnmanagedType.Struct)] ref T_YUV_Decompress_Helper Image);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		new void SetMediaChannelID([In][MarshalAs(UnmanagedType.I8)] Int64 MediaChannelID);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		new void SetMediaChannelName([In][MarshalAs(UnmanagedType.LPWStr)] String MediaChannelName);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		new void CheckStatus();

		[MethodImpl(MethodImplOptions.PreserveSig)]
		new void SetArmed([In][MarshalAs(UnmanagedType.U1)] bool Armd);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool IsArmed();

		/// <summary>
		/// Instance is handed back as the first argument of Callback, so one callback can serve
		/// several objects.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void SetAlarmCallback([In][MarshalAs(UnmanagedType.SysUInt)] IntPtr Instance,
			[In][MarshalAs(UnmanagedType.FunctionPtr)] TSceneValidationCallback Callback
		);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		void SetAlarmFinishedCallback([In][MarshalAs(UnmanagedType.SysUInt)] IntPtr Instance,
			[In][MarshalAs(UnmanagedType.FunctionPtr)] TSceneValidationCallback Callback
		);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		void SetReportCallback([In][MarshalAs(UnmanagedType.SysUInt)] IntPtr Instance,
			[In][MarshalAs(UnmanagedType.FunctionPtr)] TCPAReportCallback Callback
		);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		void SetErrorCallback([In][MarshalAs(UnmanagedType.SysUInt)] IntPtr Instance,
			[In][MarshalAs(UnmanagedType.FunctionPtr)] TCPAErrorCallback Callback
		);

		/// <summary>
		/// The default values are compiled into each caller, not into the COM call. Width, Height
		/// and Pitch default to -1 and ImageData defaults to a zero pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void SetCPASettings([In][MarshalAs(UnmanagedType.LPWStr)] String SetupXML,
			[In][MarshalAs(UnmanagedType.U1)] bool EnableReferenceBackupThread =false,
			[In][MarshalAs(UnmanagedType.SysUInt)] IntPtr ImageData = new IntPtr(),
			[In][MarshalAs(UnmanagedType.I4)] Int32 Width = -1,
			[In][MarshalAs(UnmanagedType.I4)] Int32 Height = -1,
			[In][MarshalAs(UnmanagedType.I4)] Int32 Pitch = -1
		);
	}
	#endregion

	#region FocusAnalyser

	/// <summary>
	/// A managed COM interface gets vtable slots only for members it declares itself. That is why
	/// the base IVCAGTect methods are declared again here, first and in the same order.
	/// </summary>
	[Guid("3F78FCCB-138A-4297-8D83-11FDFDB53FD2"),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IVCAFocusAnalyser : IVCAGTect
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void Analyze([In][MarshalAs(UnmanagedType.Struct)] ref T_YUV_Decompress_Helper Image);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		void SetMediaChannelID([In][MarshalAs(UnmanagedType.I8)] Int64 MediaChannelID);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		void SetMediaChannelName([In][MarshalAs(UnmanagedType.LPWStr)] String MediaChannelName);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		void CheckStatus();

		[MethodImpl(MethodImplOptions.PreserveSig)]
		void SetArmed([In][MarshalAs(UnmanagedType.U1)] bool Armd);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool IsArmed();

		/// <summary>
		/// This callback setter takes the callback before Instance, the reverse of the CPA setters,
		/// and it must stay that way to match the native signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void SetFocusAnalyserReportCallBack([In][MarshalAs(UnmanagedType.FunctionPtr)] TFocusAnalyserReportCallBack CB,
			[In][MarshalAs(UnmanagedType.SysUInt)] IntPtr Instance);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		void SetErrorCallBack([In][MarshalAs(UnmanagedType.FunctionPtr)] TFocusAnalyserErrorCallback Callback,
			[In][MarshalAs(UnmanagedType.SysUInt)] IntPtr Instance);

		/// <summary>
		/// The rect is passed by ref as a struct of four doubles in Top, Left, Right, Bottom order.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void SetRegionOfInterest([In][MarshalAs(UnmanagedType.Struct)] ref TDoubleRect RegionOfInterest);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		void RemoveRegionOfInterest();
	}

	#endregion

	// A repeat: part 009's src/VCAClientDll.cs holds the copy that is built.
#if VCA_UNBUILT_REPEAT
#region G-TectDraw
	[Guid("2F9D20D2-FA7F-42A6-BB83-A3B4D96ED8F8"),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IVCAGTectDraw
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void Initialize([In][MarshalAs(UnmanagedType.I8)] Int64 MediaCannelID);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		void NotifyAction([In][MarshalAs(UnmanagedType.SysUInt)] IntPtr Action);

		/// <summary>
		/// SizeParamIndex=1 points at Lenght (ActTime is index 0), so Lenght must equal
		/// Events.Length.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void NotifyActions(
			ref GLibNET.Utils.TGLibDateTime ActTime,
			[In][MarshalAs(UnmanagedType.U4)] UInt32 Lenght,
			[In][MarshalAs(UnmanagedType.LPArray,SizeParamIndex=1)] IVCAEvent[] Events
		);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		void SetDrawingsActive([In][MarshalAs(UnmanagedType.U1)] bool bSetActive);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		void SetClientRect(
			[In][MarshalAs(UnmanagedType.U4)] UInt32 Width,		// Value of the MediaChannel we are drawing on
			[In][MarshalAs(UnmanagedType.U4)] UInt32 Height		// Value of the MediaChannel we are drawing on
		);
	}


	/// <summary>
	/// The base members are redeclared with "new" so they take the first vtable slots in the base
	/// order, which puts SetGlobalNumber after them. Adding or reordering members shifts that slot.
	/// </summary>
	[Guid("D52B93D1-B210-49DD-8E3F-308291EA9E27"),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IVCAGTectDraw_2 : IVCAGTectDraw
	{

		[MethodImpl(MethodImplOptions.PreserveSig)]
		new void Initialize([In][MarshalAs(UnmanagedType.I8)] Int64 MediaCannelID);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		new void NotifyAction([In][MarshalAs(UnmanagedType.SysUInt)] IntPtr Action);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		new void NotifyActions(
			ref GLibNET.Utils.TGLibDateTime ActTime,
			[In][MarshalAs(UnmanagedType.U4)] UInt32 Lenght,
			[In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] IVCAEvent[] Events
		);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		new void SetDrawingsActive([In][MarshalAs(UnmanagedType.U1)] bool bSetActive);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		new void SetClientRect(
			[In][MarshalAs(UnmanagedType.U4)] UInt32 Width,		// Value of the MediaChannel we are drawing on
			[In][MarshalAs(UnmanagedType.U4)] UInt32 Height		// Value of the MediaChannel we are drawing on
		);

		/// <summary>
		/// Only IVCAGTectDraw_2 has this method, so objects exposing just IVCAGTectDraw cannot
		/// receive it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void SetGlobalNumber([In][MarshalAs(UnmanagedType.U4)] UInt32 MCGlobalNumber		// Value of the MediaChannel we are drawing on
		);

	}

	#endregion
#endif
}
