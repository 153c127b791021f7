/*
 * Declares COM interfaces, derived only from IUnknown, for a native motion-detection component and
 * its readable state. IVCAGTectSMD extends IVCAGTect with arming, callback registration, XML
 * setup, reset and a debug analysis. IVCAGTectSMDState queries areas, alarms, objects and
 * direction filters by area ID, and IVCAGTectSMDState_2 repeats that state interface and appends
 * AreaInfoUpdated. Every method uses PreserveSig, so native return values reach the caller as
 * declared instead of being turned into exceptions. The declaration order in each interface fixes
 * its vtable slot layout.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using GLib;

namespace VCA
{
    /// <summary>
    /// IUnknown-based interop interfaces do not inherit their base's vtable slots, so the IVCAGTect
    /// methods are redeclared with new ahead of the SMD methods to occupy the first slots.
    /// Reordering or removing any declaration shifts every later slot and makes calls land on the
    /// wrong native method.
    /// </summary>
    [Guid("6BFB3433-9DBB-42EC-9755-958B0B50EF91")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVCAGTectSMD : VCA.IVCAGTect
    {
        //IVCAGTect Methods
		[PreserveSig]
		new void Analyze([In, MarshalAs(UnmanagedType.Struct)] ref T_YUV_Decompress_Helper Image);
		[PreserveSig]
		new void SetMediaChannelID([In, MarshalAs(UnmanagedType.I8)] long MediaChannelID);
		/// <summary>
		/// The name is marshaled as a temporary null-terminated UTF-16 buffer that exists only for
		/// the duration of the call, so native code must copy it if it keeps it.
		/// </summary>
		[PreserveSig]
		new void SetMediaChannelName([In, MarshalAs(UnmanagedType.LPWStr)] string MediaChannelName);
		[PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
		new void CheckStatus();

        //IVCAGTectSMD Methods
        [PreserveSig]
        void SetArmed([In, MarshalAs(UnmanagedType.U1)] bool Armd);

		/// <summary>
		/// Booleans in these interfaces cross as a single byte (U1) rather than the default
		/// four-byte BOOL, so the native side must use a one-byte type.
		/// </summary>
		[PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
		bool IsArmed();

		/// <summary>
		/// DebugImages is marshaled as a native array whose element count is fixed at four by
		/// SizeConst, alongside the image being analyzed.
		/// </summary>
		[PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
		bool DebugAnalyze([In, MarshalAs(UnmanagedType.Struct)] ref T_YUV_Decompress_Helper Image, [MarshalAs(UnmanagedType.LPArray, SizeConst = 4)] ref T_YUV_Decompress_Helper[] DebugImages);

		/// <summary>
		/// The delegate is marshaled as a native function pointer. The managed delegate must stay
		/// referenced for as long as native code may call it, or the garbage collector can reclaim
		/// it and leave the pointer invalid. Instance travels as a pointer-sized value next to the
		/// callback.
		/// </summary>
		[PreserveSig]
		void SetAlarmBeginCallback([In, MarshalAs(UnmanagedType.FunctionPtr)] TSimpleMotionDetectionAlarmBeginCallback CB, [In, MarshalAs(UnmanagedType.SysUInt)] IntPtr Instance);

		/// <summary>
		/// Same marshaling and lifetime rules as SetAlarmBeginCallback, for the alarm-end callback.
		/// </summary>
		[PreserveSig]
		void SetAlarmEndCallback([In, MarshalAs(UnmanagedType.FunctionPtr)] TSimpleMotionDetectionAlarmEndCallback CB, [In, MarshalAs(UnmanagedType.SysUInt)] IntPtr Instance);

		/// <summary>
		/// Same marshaling and lifetime rules as SetAlarmBeginCallback, for the error callback.
		/// </summary>
		[PreserveSig]
		void SetErrorCallback([In, MarshalAs(UnmanagedType.FunctionPtr)] TSimpleMotionDetectionErrorCallback CB, [In, MarshalAs(UnmanagedType.SysUInt)] IntPtr Instance);

		/// <summary>
		/// Same marshaling and lifetime rules as SetAlarmBeginCallback, for the report callback.
		/// </summary>
		[PreserveSig]
		void SetReportCallback([In, MarshalAs(UnmanagedType.FunctionPtr)] TSimpleMotionDetectionReportCallback CB, [In, MarshalAs(UnmanagedType.SysUInt)] IntPtr Instance);

		/// <summary>
		/// The setup text crosses as a UTF-16 string, and acceptance is reported as a one-byte
		/// flag.
		/// </summary>
		[PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
		bool SetXMLSetup([In, MarshalAs(UnmanagedType.LPWStr)] string XMLSetup);

		[PreserveSig]
		void Reset();
    }


    /// <summary>
    /// Most per-area queries take an area ID, return a one-byte flag and deliver their value
    /// through an out or ref parameter instead of the return value.
    /// </summary>
    [Guid("AA577BBC-5DDC-46AA-A7BD-029D29C8DE56")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVCAGTectSMDState
    {
        #region XML
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool ReadXMLString([In, MarshalAs(UnmanagedType.LPWStr)] string XMLString);

        /// <summary>
        /// The native side returns a BSTR, which the interop marshaler converts to a managed string
        /// and then frees.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool WriteToXMLString([MarshalAs(UnmanagedType.BStr)] out string XMLString);

        #endregion

        #region Detection Areas

        /// <summary>
        /// Areas are addressed by ID here and in the later per-area methods, but by position in
        /// GetAreaID.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool HasAreaWithID([In] int ID);

		/// <summary>
		/// The polygon comes back through the caller-supplied ISingleDataBuffer, since the method
		/// itself returns nothing.
		/// </summary>
		[PreserveSig]
		void GetAreaPolygon([In]int ID, ISingleDataBuffer Buffer);

        /// <summary>
        /// Maps a 16-bit position to an area ID, so callers can walk positions 0 up to
        /// GetNumberOfAreas() and collect IDs.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int GetAreaID([In, MarshalAs(UnmanagedType.U2)] ushort Index);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U2)]
        ushort GetNumberOfAreas();


        #endregion

		#region Area Alarm
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool AnyAlarmArea();

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool IsAlarmArea([In,MarshalAs(UnmanagedType.I4)] int ID);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool WasPreviousAlarmArea([In, MarshalAs(UnmanagedType.I4)] int ID);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool WasPreviousAnyAlarmArea();

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetNumberGlobalChangeAlarmCells(out float Result);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool IsInGlobalChangeMode([MarshalAs(UnmanagedType.U1)] out bool Result);


		//Only for intersting areas
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetRelativeActivity([In] int ID, out float Result);

		/// <summary>
		/// Result is passed by reference as an out parameter, so the caller receives the value
		/// written by native code.
		/// </summary>
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetAbsoluteActivity([In] int ID, [MarshalAs(UnmanagedType.U2)] out ushort Result);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetAlarmCount([In] int ID, [MarshalAs(UnmanagedType.U2)] out ushort Result);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool UseTimePrefiltration([In] int ID, [MarshalAs(UnmanagedType.U1)] out bool Result);
		#endregion

		#region Objects and Direction Filter (only positive angle filter supported)
		/// <summary>
		/// Object count per area as a 16-bit unsigned value, paired with GetObjectOfArea, which
		/// reads one rectangle by index.
		/// </summary>
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U2)]
		ushort GetNumberOfObjects([In, MarshalAs(UnmanagedType.I4)] int ID);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetObjectOfArea(
			[In, MarshalAs(UnmanagedType.I4)] int ID,
			[In, MarshalAs(UnmanagedType.U2)] ushort ObjectIndex, [In, MarshalAs(UnmanagedType.Struct)] ref TFloatRect Result);

        /// <summary>
        /// Direction objects have their own count, separate from GetNumberOfObjects, and are
        /// indexed by GetDirectionObjectOfArea and the track methods below.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U2)]
        ushort GetNumberOfDirectionObjects([In, MarshalAs(UnmanagedType.I4)] int ID);

		/// <summary>
		/// LastUpdate is a 64-bit long and crosses the boundary as I8 in both directions.
		/// </summary>
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetDirectionObjectOfArea(
			int ID, 
			[In, MarshalAs(UnmanagedType.U2)] ushort ObjectIndex, 
			[In, MarshalAs(UnmanagedType.Struct)] ref TFloatRect Result,
			[In, Out, MarshalAs(UnmanagedType.I8)] ref long LastUpdate);

		/// <summary>
		/// MeanAngle is In and Out, so the caller's value is sent to native code and the value
		/// native code leaves there is copied back.
		/// </summary>
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetDirectionOfDirectionObjectOfArea(
			int ID,
			[In, MarshalAs(UnmanagedType.U2)] ushort ObjectIndex,
			[In, MarshalAs(UnmanagedType.U2)] ushort N, 
			[In, Out, MarshalAs(UnmanagedType.R4)] ref float MeanAngle);

		/// <summary>
		/// Reports the track length for one direction object, identified by area ID and object
		/// index.
		/// </summary>
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U2)]
		ushort GetDirectionObjectTrackLength(
			int ID,
			[In, MarshalAs(UnmanagedType.U2)] ushort ObjectIndex);

		/// <summary>
		/// DstBuffer is allocated by the caller and passed as a pointer to its first element. The
		/// native side receives no element count, so the array has to be large enough for
		/// everything that gets written.
		/// </summary>
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetDirectionObjectTrack(
			int ID,
			[In, MarshalAs(UnmanagedType.U2)] ushort ObjectIndex,
			[Out, MarshalAs(UnmanagedType.LPArray)] TFloatRect[] DstBuffer);

		/// <summary>
		/// The direction filter count crosses as a 64-bit integer, and GetDirectionFilter takes its
		/// filter number at the same width.
		/// </summary>
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.I8)]
		long GetNumberOfDirectionFilter(int ID);

		/// <summary>
		/// Alarm and MeanAngle are both In and Out, so both values are sent in and copied back
		/// after the call.
		/// </summary>
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetDirectionFilter(
			int ID,
			[In, MarshalAs(UnmanagedType.I8)] long DirectionFilterNumber,
			[In, Out, MarshalAs(UnmanagedType.U1)] ref bool Alarm,
			[In, Out, MarshalAs(UnmanagedType.R4)] ref float MeanAngle);
		#endregion
    }

	/// <summary>
	/// Repeats every IVCAGTectSMDState method in the same order, because interop does not carry the
	/// base's slots over. The leading slots therefore match the base layout, and AreaInfoUpdated
	/// follows them.
	/// </summary>
	[Guid("25F4ADC8-403A-4CD2-938F-2276EC15CC92")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IVCAGTectSMDState_2 : IVCAGTectSMDState
	{
		#region XML
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool ReadXMLString([In, MarshalAs(UnmanagedType.LPWStr)] string XMLString);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool WriteToXMLString([MarshalAs(UnmanagedType.BStr)] out string XMLString);

		#endregion

		#region Detection Areas

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool HasAreaWithID([In] int ID);

		[PreserveSig]
		new void GetAreaPolygon([In]int ID, ISingleDataBuffer Buffer);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.I4)]
		new int GetAreaID([In, MarshalAs(UnmanagedType.U2)] ushort Index);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U2)]
		new ushort GetNumberOfAreas();


		#endregion

		#region Area Alarm
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool AnyAlarmArea();

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool IsAlarmArea([In, MarshalAs(UnmanagedType.I4)] int ID);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool WasPreviousAlarmArea([In, MarshalAs(UnmanagedType.I4)] int ID);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool WasPreviousAnyAlarmArea();

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool GetNumberGlobalChangeAlarmCells(out float Result);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool IsInGlobalChangeMode([MarshalAs(UnmanagedType.U1)] out bool Result);


		//Only for intersting areas
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool GetRelativeActivity([In] int ID, out float Result);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool GetAbsoluteActivity([In] int ID, [MarshalAs(UnmanagedType.U2)] out ushort Result);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool GetAlarmCount([In] int ID, [MarshalAs(UnmanagedType.U2)] out ushort Result);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool UseTimePrefiltration([In] int ID, [MarshalAs(UnmanagedType.U1)] out bool Result);
		#endregion

		#region Objects and Direction Filter (only positive angle filter supported)
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U2)]
		new ushort GetNumberOfObjects([In, MarshalAs(UnmanagedType.I4)] int ID);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool GetObjectOfArea(
			[In, MarshalAs(UnmanagedType.I4)] int ID,
			[In, MarshalAs(UnmanagedType.U2)] ushort ObjectIndex, [In, MarshalAs(UnmanagedType.Struct)] ref TFloatRect Result);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U2)]
		new ushort GetNumberOfDirectionObjects([In, MarshalAs(UnmanagedType.I4)] int ID);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool GetDirectionObjectOfArea(
			int ID,
			[In, MarshalAs(UnmanagedType.U2)] ushort ObjectIndex,
			[In, MarshalAs(UnmanagedType.Struct)] ref TFloatRect Result,
			[In, Out, MarshalAs(UnmanagedType.I8)] ref long LastUpdate);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool GetDirectionOfDirectionObjectOfArea(
			int ID,
			[In, MarshalAs(UnmanagedType.U2)] ushort ObjectIndex,
			[In, MarshalAs(UnmanagedType.U2)] ushort N,
			[In, Out, MarshalAs(UnmanagedType.R4)] ref float MeanAngle);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U2)]
		new ushort GetDirectionObjectTrackLength(
			int ID,
			[In, MarshalAs(UnmanagedType.U2)] ushort ObjectIndex);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool GetDirectionObjectTrack(
			int ID,
			[In, MarshalAs(UnmanagedType.U2)] ushort ObjectIndex,
			[Out, MarshalAs(UnmanagedType.LPArray)] TFloatRect[] DstBuffer);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.I8)]
		new long GetNumberOfDirectionFilter(int ID);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool GetDirectionFilter(
			int ID,
			[In, MarshalAs(UnmanagedType.I8)] long DirectionFilterNumber,
			[In, Out, MarshalAs(UnmanagedType.U1)] ref bool Alarm,
			[In, Out, MarshalAs(UnmanagedType.R4)] ref float MeanAngle);
		#endregion

		/// <summary>
		/// The only method beyond the base interface. It has to stay last so the redeclared slots
		/// above keep the positions they have in IVCAGTectSMDState.
		/// </summary>
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool AreaInfoUpdated(int ID);
	}
}
