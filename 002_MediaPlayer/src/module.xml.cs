/*
 * Binds the native media-player library and parts of the C runtime into managed code, and wraps
 * the media-player calls for viewers, exports, decompressors and decompression buffers. Most
 * ...OrFail wrappers make one import call and turn a false result into ThrowNativeFailure. Several
 * wrappers that pass a parameter record first write a fixed value into that record's leading int.
 * Memory helpers split requests at 4096 bytes between AllocateLargeBlock and AllocateRaw, guard
 * element counts against overflow, and build 32-byte strings that keep up to 7 chars inline.
 * Callback and message slots hold a GCHandle value in their first 8 bytes, created by an Alloc or
 * Set method and released by the matching Free, while module load and unload keep a domain count
 * and set up 32-entry exit lists.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.Ellevia.Wrapper.MediaPlayer;
using ALVEZO.Ellevia.Wrapper.Shared;
using GLib;
using Ellevia;
using TExplicitChannelSettings = Ellevia.TBackupWriterInitializeParams.TExplicitChannelSettings;

internal partial class Module1
{
	/// <summary>
	/// The first OnUnloadEvent that passes the pending check sets this to 1 through
	/// Interlocked.Exchange, so later unload events skip the teardown. ClearModuleMark sets it back
	/// to 0. FixedAddressValueType keeps each of these static fields at one address for its whole
	/// lifetime, so a pointer to it stays valid.
	/// </summary>
	[FixedAddressValueType]
	internal static int unloadGuard;

	/// <summary>
	/// ResetAppDomainProgress puts this marker back to NotStarted.
	/// </summary>
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress appExitProgress;

	/// <summary>
	/// ResetDomainProgress puts this marker back to NotStarted.
	/// </summary>
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress domainExitProgress;

	/// <summary>
	/// OnUnloadEvent does nothing while this is 0. ClearUnloadCount sets it back to 0, which turns
	/// the unload teardown off again.
	/// </summary>
	[FixedAddressValueType]
	internal static int unloadPending;

	/// <summary>
	/// ClearInitFlag sets this back to false.
	/// </summary>
	[FixedAddressValueType]
	internal static bool startupComplete;

	/// <summary>
	/// ResetProcessProgress puts this marker back to NotStarted.
	/// </summary>
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress processExitProgress;

	/// <summary>
	/// ResetThreadProgress puts this marker back to NotStarted.
	/// </summary>
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress threadExitProgress;

	/// <summary>
	/// Holds the end of the app-domain exit list in encoded form. _initatexit_app_domain makes it
	/// equal to the begin pointer, so a freshly set-up list is empty.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Holds the raw GCHandle value that GetBoxedValue reads. SetBoxedValue sets it to null before
	/// it passes the value to SetLockObject, so GetBoxedValue returns null after any SetBoxedValue
	/// call.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* managedValueHandle;

	/// <summary>
	/// Counts nested EnterLockDepth calls, and ExitLockDepth counts them down. It restarts at 0
	/// whenever EnterLockDepth has to create a new lock object.
	/// </summary>
	[FixedAddressValueType]
	internal static int lockDepth;

	/// <summary>
	/// Slot count of the app-domain exit list. It is 32 because _initatexit_app_domain allocates
	/// 256 bytes and each entry is an 8-byte function pointer.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	/// <summary>
	/// Holds the start of the exit-list block after it has been passed through EncodePointer. Any
	/// reader must call DecodePointer on it before using it as an address.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Reverses EncodePointer within the same process. Use it on the encoded exit-list pointers
	/// kept in the static fields.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* DecodePointer(void* _Ptr);

	/// <summary>
	/// Encodes the exit-list block addresses before _initatexit_m and _initatexit_app_domain store
	/// them.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[SecurityCritical]
	public unsafe static extern void* EncodePointer(void* _Ptr);

	[SuppressUnmanagedCodeSecurity]
	internal static void _invalid_parameter_noinfo_noreturn()
	{
		// The C runtime's default handler ends the process.
		abort();
	}

	[DllImport("VCRUNTIME140.dll", EntryPoint = "__RTtypeid", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* __RTtypeid(void* p0);

	/// <summary>
	/// Builds the message from the null-terminated text p1 and the code p2, so the text "Timeout"
	/// with code 5 gives "Timeout (5)". p0 is never read. A null p1 becomes an empty string, and
	/// the message then starts with " (5)".
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static void ThrowGLibError(GLibException* p0, char* p1, int p2)
	{
		throw new ALVEZO.Ellevia.Exceptions.ElleviaException(new string(p1) + " (" + p2 + ")");
	}

	/// <summary>
	/// 2.5 rounds to 3 and -2.5 to -3. Math.Round's default banker's rounding would give 2 and -2.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal static double round(double p0)
	{
		// Halfway cases away from zero, as the C runtime rounds.
		return Math.Round(p0, MidpointRounding.AwayFromZero);
	}

	[DllImport("VCRUNTIME140.dll", EntryPoint = "__CxxQueryExceptionSize", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	[DllImport("VCRUNTIME140.dll", EntryPoint = "_CxxThrowException", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[DllImport("VCRUNTIME140.dll", EntryPoint = "__std_type_info_name", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* __std_type_info_name(__std_type_info_data* p0, __type_info_node* p1);

	/// <summary>
	/// A null pointer is skipped. Any other pointer must come from the BSTR allocator used here,
	/// because the 4-byte step back is applied without any check.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static void SysFreeString(char* p0)
	{
		// The block begins at the 4-byte length before the text (see SysAllocStringByteLen).
		if (p0 != null)
		{
			Marshal.FreeHGlobal(new IntPtr((byte*)p0 - 4));
		}
	}

	[DllImport("VCRUNTIME140.dll", EntryPoint = "__CxxDetectRethrow", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxDetectRethrow(void* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("VCRUNTIME140.dll", EntryPoint = "__CxxUnregisterExceptionObject", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("VCRUNTIME140.dll", EntryPoint = "__CxxExceptionFilter", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	/// <summary>
	/// Each media-player import returns a one-byte bool marshalled as U1, and any nonzero byte
	/// reads as true. AbortExport ignores the result of this call, so a failed abort raises no
	/// exception.
	/// </summary>
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Export_Abort(TElleviaMPExport* p0);

	/// <summary>
	/// No wrapper checks this call. A false result has to be handled by the caller.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Viewer_ConnectDB(TElleviaViewer* p0, TMPConnectData* p1, TPlayMode p2, char* p3, TInternalSQLStatement* p4, TInternalBookMark* p5);

	/// <summary>
	/// SetOptionsWithInitOrFail calls this after it writes the leading int of the options record.
	/// The init-params record is passed through untouched.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Export_SetOptions2(TElleviaMPExport* p0, TBackupOptions* p1, TBackupWriterInitializeParams* p2);

	/// <summary>
	/// p0 is the destination buffer and p1 the source, in the order CopyScaleYuvOrFail passes them.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool DecompBuffer_CopyAndScaleYUV(TElleviaDecompBuffer* p0, TElleviaDecompBuffer* p1);

	/// <summary>
	/// DestroyDecompBufferPtr drops this result, so a failed destroy raises nothing.
	/// </summary>
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool DecompBuffer_Destroy(TElleviaDecompBuffer* p0);

	/// <summary>
	/// p1 comes straight from DisconnectOrFail's AWait flag.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Viewer_Disconnect(TElleviaViewer* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// The new viewer is written through the out pointer p1. p0 is the decompression buffer passed
	/// in by the caller.
	/// </summary>
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool GMP_CreateOffscreenViewer(TElleviaDecompBuffer* p0, TElleviaViewer** p1);

	/// <summary>
	/// Reached through SetPicAdjustOrFail, which sets the record's leading int first.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Viewer_SetPicAdjustParams(TElleviaViewer* p0, TPicAdjust* p1);

	/// <summary>
	/// All four out pointers receive values from the native side. GetYBufPointerOrFail only checks
	/// the bool result.
	/// </summary>
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool DecompBuffer_GetYBufPointer(TElleviaDecompBuffer* p0, void** p1, uint* p2, uint* p3, uint* p4);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Viewer_PlayGscMedia(TElleviaViewer* p0, TElleviaMediaDesc* p1, char* p2);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern bool Export_SetOptions(TElleviaMPExport* p0, TBackupOptions* p1);

	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Viewer_Destroy(TElleviaViewer* p0);

	/// <summary>
	/// The time is passed by pointer, together with a separate mode. PlayFromTimeOrFail forwards
	/// both without change.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern bool Viewer_PlayFromTime(TElleviaViewer* p0, TGLibDateTime* p1, TGLibDateTimeMode p2, TPlayMode p3, [MarshalAs(UnmanagedType.U1)] bool p4);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Viewer_Refresh(TElleviaViewer* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Export_NewMediaInserted(TElleviaMPExport* p0);

	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Export_ExportDatabaseSilent(TElleviaMPExport* p0, TBackupParams* p1);

	/// <summary>
	/// Callbacks are registered with an order and an interface pointer, but they are removed by
	/// GUID.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern bool Viewer_DeregisterDecompressorCallback(TElleviaViewer* p0, _GUID* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Viewer_OverrideLiveStreamFrameDistance(TElleviaViewer* p0, uint p1);

	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern bool DecompBuffer_SetBufferSize(TElleviaDecompBuffer* p0, uint p1, uint p2, TDecompBufferFormat p3);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Export_ExportCutListSilent(TElleviaMPExport* p0, TBackupParams* p1, sbyte* p2);

	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Viewer_GetPicAdjustParams(TElleviaViewer* p0, TPicAdjust* p1);

	/// <summary>
	/// The new decompressor is returned through the out pointer. DestroyDecompressorPtr passes such
	/// a pointer to Decompressor_Destroy.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool GMP_CreateDecompressor(TElleviaDecompressor** p0);

	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Export_SetUserComment(TElleviaMPExport* p0, char* p1);

	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern bool Viewer_PositionAndPlayDB(TElleviaViewer* p0, TPlayMode p1, [MarshalAs(UnmanagedType.U1)] bool p2, char* p3, TInternalSQLStatement* p4, TInternalBookMark* p5);

	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern bool Viewer_GetOverlayFlags(TElleviaViewer* p0, TOverlayFlags* p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern bool Viewer_SetPlayParams(TElleviaViewer* p0, TPlayerParams* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern bool DecompBuffer_CopyAndScaleRGB(TElleviaDecompBuffer* p0, TElleviaDecompBuffer* p1);

	/// <summary>
	/// Works like Viewer_RegisterDecompressorCallback but on a standalone decompressor. The order
	/// p1 is passed unchanged.
	/// </summary>
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Decompressor_RegisterDecompressorCallback(TElleviaDecompressor* p0, uint p1, IDecompressorRenderCallback* p2);

	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool DecompBuffer_GetBufPointer(TElleviaDecompBuffer* p0, void** p1, uint* p2, uint* p3, uint* p4);

	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool Export_Destroy(TElleviaMPExport* p0);

	/// <summary>
	/// A process-wide setting that takes no handle. ThrowIfFourCCFailed is its checked form.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal static extern bool GMP_SetFourCCMode(TFourCCMode p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Viewer_SynchronizeList(TElleviaViewer* p0, TViewerList* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Viewer_RenderDecompressedImage(TElleviaViewer* p0, TElleviaDecompBuffer* p1, char* p2);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Viewer_Synchronize(TElleviaViewer* p0, TElleviaViewer* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool DecompBuffer_CopyAndScaleRGB32(TElleviaDecompBuffer* p0, TElleviaDecompBuffer* p1);

	/// <summary>
	/// p0 is the window handle and p2 receives the new viewer.
	/// </summary>
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool GMP_CreateViewer(HWND__* p0, [MarshalAs(UnmanagedType.U1)] bool p1, TElleviaViewer** p2);

	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool Viewer_GetTextParams(TElleviaViewer* p0, TViewTextParams* p1);

	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Viewer_Clear(TElleviaViewer* p0, int p1, char* p2);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Export_SetDVDWriterOptions(TElleviaMPExport* p0, TDVDWriterParams* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Export_ExportCutList(TElleviaMPExport* p0, sbyte* p1, TTimeMode p2);

	/// <summary>
	/// The pointer and all sizes go through unchecked, and RenderYuvOrFail adds no validation.
	/// DataSize, Width, Height and Pitch must therefore match the buffer at p1.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern bool Viewer_RenderYUVImage(TElleviaViewer* p0, void* p1, int p2, int p3, int p4, int p5, [MarshalAs(UnmanagedType.U1)] bool p6, char* p7);

	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern bool Export_SetDatabaseInfo(TElleviaMPExport* p0, TMPConnectData* p1, uint p2, TMediaChannelRecord* p3, char* p4);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool DecompBuffer_SetColorFormat(TElleviaDecompBuffer* p0, TDecompBufferFormat p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Decompressor_DecompressImage(TElleviaDecompressor* p0, TElleviaDecompBuffer* p1, TElleviaMediaDesc* p2, TDecompBufferFormat p3);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Viewer_SetTextParams(TElleviaViewer* p0, TViewTextParams* p1);

	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern bool Viewer_PlayEventImages(TElleviaViewer* p0, TElleviaAlarmPlayMode p1, long p2, long p3, int p4);

	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool Export_ExportCutListSilentEx(TElleviaMPExport* p0, TBackupParams* p1, sbyte* p2, TMPExportTextParams* p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern bool Viewer_SetClientWindow(TElleviaViewer* p0, HWND__* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern bool Viewer_GetLetterBoxedPillarBoxedRect(TElleviaViewer* p0, tagRECT* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern bool Viewer_GetPlayParams(TElleviaViewer* p0, TPlayerParams* p1);

	/// <summary>
	/// The rectangle is passed by value, unlike the calls here that take a tagRECT pointer.
	/// </summary>
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Viewer_Zoom(TElleviaViewer* p0, tagRECT p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	/// <summary>
	/// A process-wide colour setting that takes no handle. ThrowIfClearColorFailed is its checked
	/// form.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool GMP_SetViewerClearColor(uint p0);

	/// <summary>
	/// The new export object is returned through the out pointer. DestroyExportPtr passes such a
	/// pointer to Export_Destroy.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool GMP_CreateMPExport(TElleviaMPExport** p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Viewer_SetOverlayFlags(TElleviaViewer* p0, TOverlayFlags p1);

	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern bool Viewer_ConnectStream(TElleviaViewer* p0, TMPConnectData* p1, TLiveStreamParams* p2);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Viewer_SetPlayMode(TElleviaViewer* p0, TPlayMode p1);

	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern bool Decompressor_Destroy(TElleviaDecompressor* p0);

	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern bool Viewer_RegisterDecompressorCallback(TElleviaViewer* p0, uint p1, IDecompressorRenderCallback* p2);

	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool GMP_CreateDecompBuffer(TElleviaDecompBuffer** p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool Viewer_SelectMaster(TElleviaViewer* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern bool Viewer_ShowProperties(TElleviaViewer* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern bool Viewer_GetStatus(TElleviaViewer* p0, TViewerStatus* p1);

	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool Viewer_SetOffscreenViewerSize(TElleviaViewer* p0, uint p1, uint p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern bool Decompressor_DeregisterDecompressorCallback(TElleviaDecompressor* p0, _GUID* p1);

	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern bool Viewer_MOS(TElleviaViewer* p0, tagRECT p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	/// <summary>
	/// Chooses where the text starts from the source's capacity word. Above 7, the first 8 bytes
	/// hold a heap pointer; at 7 or below, the text begins at the source address itself. The size
	/// word is narrowed to int before the copy.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static std.wstring* ConstructWStringFromDq(std.wstring* p0, std.dq* p1)
	{
		// The source string has the same 32-byte layout: its text is held inline up to a capacity of 7.
		ulong size = ((ulong*)p1)[2];
		return ConstructWStringFromString(p0, ((ulong*)p1)[3] > 7ul ? *(char**)p1 : (char*)p1, (int)size);
	}

	/// <summary>
	/// For length 3, the text goes inline into p0: 6 bytes are copied, text[3] gets the terminator,
	/// size is 3 and capacity 7. For length 10, AllocateRaw gets 22 bytes, the pointer lands in the
	/// first 8 bytes of p0, and size and capacity are both 10. p0 is written without being read
	/// first.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static std.wstring* ConstructWStringFromString(std.wstring* p0, char* p1, int p2)
	{
		// 16 bytes of inline text (7 chars and the terminator) or a heap pointer, then size and capacity.
		char* text = p2 > 7 ? (char*)AllocateRaw((ulong)(p2 + 1) * 2ul) : (char*)p0;
		if (p2 > 7)
		{
			*(char**)p0 = text;
		}
		// The byte count is chars times 2. p1 needs no terminator of its own, because one is
		// written right after the copy.
		System.Buffer.MemoryCopy(p1, text, p2 * 2L, p2 * 2L);
		text[p2] = '\0';
		((ulong*)p0)[2] = (ulong)p2;
		((ulong*)p0)[3] = p2 > 7 ? (ulong)p2 : 7ul;
		return p0;
	}

	/// <summary>
	/// Counts UTF-16 units up to the terminator and passes the byte length on, so "ab" gives length
	/// 2 and 4 bytes. p0 must be non-null.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static char* SysAllocString(char* p0)
	{
		uint length = 0;
		while (p0[length] != '\0')
		{
			length++;
		}
		// Only the text is copied, not the terminator. The byte length tells SysAllocStringByteLen
		// how much to take.
		return SysAllocStringByteLen((sbyte*)p0, length * 2);
	}

	/// <summary>
	/// p1, the size, is ignored. A null p0 returns without freeing anything.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static void delete(void* p0, ulong p1)
	{
		// Blocks come from AllocateRaw.
		if (p0 != null)
		{
			Marshal.FreeHGlobal(new IntPtr(p0));
		}
	}

	[DllImport("KERNEL32.dll", EntryPoint = "DuplicateHandle", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int DuplicateHandle(void* p0, void* p1, void* p2, void** p3, uint p4, int p5, uint p6);

	[DllImport("VCRUNTIME140.dll", EntryPoint = "__std_exception_copy", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

	/// <summary>
	/// Frees through delete, so the buffer must come from the allocator that delete expects.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static void FreeSbyteBuffer(sbyte* p0)
	{
		delete(p0, 0ul);
	}

	[DllImport("VCRUNTIME140.dll", EntryPoint = "__CxxRegisterExceptionObject", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

	[DllImport("KERNEL32.dll", EntryPoint = "GetCurrentProcess", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* GetCurrentProcess();

	/// <summary>
	/// The size is forwarded, but delete does not use it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static void ReleaseRawMemory(void* p0, ulong p1)
	{
		delete(p0, p1);
	}

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("VCRUNTIME140.dll", EntryPoint = "__std_exception_destroy", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void __std_exception_destroy(__std_exception_data* p0);

	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool GMP_DecodeADVMDCellRect(tagRECT* p0, tagRECT* p1, ushort p2, tagRECT* p3, tagRECT* p4);

	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool GMP_GetMediaChannelCount(void* p0, TConnectionType p1, TMediumType p2, int* p3);

	/// <summary>
	/// InitializeDllExOrFail passes its DisableStyling flag through as p1.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern bool GMP_InitializeMediaPlayerDLLEx(HWND__* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool GMP_GetDefaultExportTextParams(TMPExportTextParams* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool GMP_InitializeMediaPlayerDLL(HWND__* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool GMP_GetADVMDCellRect(TElleviaMediaDesc* p0, tagRECT* p1, tagRECT* p2, tagRECT* p3, bool* p4, TAdditionalPictureDataType* p5);

	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern bool GMP_SetPLCNotification(TElleviaServer* p0, TElleviaPlcNotificationType p1, TElleviaPlcNotification* p2);

	/// <summary>
	/// Takes no arguments. DeinitializeDllOrFail turns a false result into an exception.
	/// </summary>
	[DllImport(MediaPlayerLib, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool GMP_DeInitializeMediaPlayerDLL();

	/// <summary>
	/// With a 4-byte buffer, "abc" copies a, b, c and the terminator and returns 0. "abcd" fills
	/// all 4 bytes without meeting a zero, so the destination is cut back to an empty string and 34
	/// is returned. A null source also leaves an empty string behind.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static int strcpy_s(sbyte* p0, ulong p1, sbyte* p2)
	{
		// 0 when copied; EINVAL (22) for a missing buffer or source, ERANGE (34) when it does not fit.
		if (p0 == null || p1 == 0ul)
		{
			return 22;
		}
		if (p2 == null)
		{
			*p0 = 0;
			return 22;
		}
		// Copies byte by byte, terminator included, and stops at the first zero byte. At most p1
		// bytes are ever written.
		for (ulong i = 0ul; i < p1; i++)
		{
			if ((p0[i] = p2[i]) == 0)
			{
				return 0;
			}
		}
		*p0 = 0;
		// The terminator did not fit, so the caller gets an empty destination and not a truncated
		// one.
		return 34;
	}

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static void* _getFiberPtrId()
	{
		// An id of the running thread, as the start-up lock tells its owner by it.
		return (void*)Thread.CurrentThread.ManagedThreadId;
	}

	/// <summary>
	/// Values from 0x80000000 to 0xFFFFFFFE cast to negative ints other than -1, and Thread.Sleep
	/// rejects those with ArgumentOutOfRangeException.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal static void Sleep(uint p0)
	{
		// INFINITE (0xFFFFFFFF) becomes Timeout.Infinite (-1).
		Thread.Sleep((int)p0);
	}

	[DllImport("msvcrt.dll", EntryPoint = "abort", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void abort();

	[SuppressUnmanagedCodeSecurity]
	internal static void __security_init_cookie()
	{
		// Managed code has no stack cookie to set up.
	}

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("VCRUNTIME140.dll", EntryPoint = "__FrameUnwindFilter", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static void terminate()
	{
		// With no handler set, terminate aborts.
		abort();
	}

	/// <summary>
	/// Returns the given address unchanged and ignores _Size. Construction then happens in memory
	/// the caller already owns.
	/// </summary>
	internal unsafe static void* PlaceNew(ulong _Size, void* _Where)
	{
		return _Where;
	}

	internal unsafe static void DestroyExceptionPtr(std.exception_ptr* e)
	{
		__ExceptionPtrDestroy(e);
	}

	/// <summary>
	/// Fills e from _Rhs through __ExceptionPtrCopy and returns e, so assignments can be chained.
	/// </summary>
	[SpecialName]
	internal unsafe static std.exception_ptr* CopyExceptionPtr(std.exception_ptr* e, std.exception_ptr* _Rhs)
	{
		__ExceptionPtrCopy(e, _Rhs);
		return e;
	}

	/// <summary>
	/// _N counts chars and is doubled to bytes for memmove, so 5 chars move 10 bytes.
	/// </summary>
	internal unsafe static char* wmemmove(char* _S1, char* _S2, ulong _N)
	{
		return (char*)memmove(_S1, _S2, _N * 2);
	}

	internal static long MaxLongValue()
	{
		return long.MaxValue;
	}

	internal unsafe static sbyte* ByteMemMove(sbyte* _First1, sbyte* _First2, ulong _Count)
	{
		return (sbyte*)memmove(_First1, _First2, _Count);
	}

	internal unsafe static void CopyByte(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	internal unsafe static void ResetContainerBase(std._Container_base0* e)
	{
	}

	internal unsafe static void AssignContainerBase(std._Container_base0* e, std._Container_base0* _0)
	{
	}

	internal unsafe static void ResetIteratorBase(std._Iterator_base0* e, void* _0)
	{
	}

	/// <summary>
	/// Clears the first 8 bytes of e and ignores _0, so the copy never takes over the source's
	/// first field.
	/// </summary>
	[SpecialName]
	internal unsafe static std._Container_base12* ZeroContainerBase(std._Container_base12* e, std._Container_base12* _0)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// A null parent leaves e as it was instead of clearing it.
	/// </summary>
	internal unsafe static void CopyIteratorFromParent(std._Iterator_base12* e, std._Container_base12* _Parent)
	{
		if (_Parent != null)
		{
			*(long*)e = *(long*)_Parent;
		}
	}

	internal static ulong IdentityCount(ulong _Count)
	{
		return _Count;
	}

	/// <summary>
	/// Calls AllocateRaw directly, without the 4096-byte split that AllocateByPolicy and the typed
	/// allocators apply.
	/// </summary>
	internal unsafe static void* AllocateBytes(ulong _Bytes)
	{
		return AllocateRaw(_Bytes);
	}

	internal static ulong IdentityLength(ulong _Len)
	{
		return _Len;
	}

	/// <summary>
	/// Uses the C convention where 0 means failure, and any nonzero result returns quietly. Unlike
	/// the viewer and export wrappers, it reports through ReportFunctionFailure with the function's
	/// name instead of ThrowNativeFailure.
	/// </summary>
	internal unsafe static void CheckResultOrFail(int result, sbyte* functionName)
	{
		if (result == 0)
		{
			ReportFunctionFailure(functionName);
		}
	}

	/// <summary>
	/// Copies the whole 8-byte value and returns e for chaining.
	/// </summary>
	[SpecialName]
	internal unsafe static TGLibTimeSpan* AssignTimeSpan(TGLibTimeSpan* e, TGLibTimeSpan* TimeSpan)
	{
		*(long*)e = *(long*)TimeSpan;
		return e;
	}

	internal unsafe static void CommitTimeZoneState()
	{
		tv = tz;
	}

	internal unsafe static void CommitAuxTimeZone()
	{
		ub = uc;
	}

	/// <summary>
	/// Treats the date-time error record as a GLibException and hands it to ThrowGLibException.
	/// </summary>
	internal unsafe static void ConvertDateTimeToException(EGLibDateTime* e)
	{
		ThrowGLibException((GLibException*)e);
	}

	/// <summary>
	/// 90 minutes gives 5,400,000 milliseconds.
	/// </summary>
	internal static int MinutesToMilliseconds(int BiasInMinutes)
	{
		return BiasInMinutes * 60000;
	}

	/// <summary>
	/// In UTC mode the milliseconds are passed on as given. In any other mode the bias, in minutes,
	/// is converted and added first, so ATZBias -60 lowers the value by 3,600,000. PackDateTime
	/// receives the bias in both cases.
	/// </summary>
	internal unsafe static void SetDateTimeFromParts(TGLibDateTime* e, TGLibDateTimeMode DateTimeMode, long Milliseconds, short ATZBias)
	{
		long size = 0L;
		if (DateTimeMode == TGLibDateTimeMode.gdmUTC)
		{
			size = Milliseconds;
		}
		else
		{
			// A short times 60000 always fits in an int. The extremes are 32767 * 60000 =
			// 1,966,020,000 and -32768 * 60000 = -1,966,080,000.
			int num = ATZBias * 60000;
			size = num + Milliseconds;
		}
		PackDateTime(e, size, ATZBias);
	}

	/// <summary>
	/// Clears the 8-byte value and returns e.
	/// </summary>
	internal unsafe static TGLibDateTime* ZeroDateTime(TGLibDateTime* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// A FILETIME counts 100-nanosecond ticks. Adding 5000 before dividing by 10000 rounds to the
	/// nearest millisecond, so 15000 ticks give 2 ms and 14999 give 1 ms. The local-mode bias step
	/// is the same as in SetDateTimeFromParts.
	/// </summary>
	internal unsafe static TGLibDateTime* SetDateTimeFromFileTime(TGLibDateTime* e, TGLibDateTimeMode DateTimeMode, _FILETIME* FileTime, short ATZBias)
	{
		long size = 0L;
		long num = (*(long*)FileTime + 5000L) / 10000L;
		if (DateTimeMode == TGLibDateTimeMode.gdmUTC)
		{
			size = num;
		}
		else
		{
			int num2 = ATZBias * 60000;
			size = num2 + num;
		}
		PackDateTime(e, size, ATZBias);
		return e;
	}

	/// <summary>
	/// Same arithmetic as SetDateTimeFromFileTime, but it does not return e.
	/// </summary>
	internal unsafe static void SetDateTimeFromFileTimeQuiet(TGLibDateTime* e, TGLibDateTimeMode DateTimeMode, _FILETIME* FileTime, short ATZBias)
	{
		long size = 0L;
		long num = (*(long*)FileTime + 5000L) / 10000L;
		if (DateTimeMode == TGLibDateTimeMode.gdmUTC)
		{
			size = num;
		}
		else
		{
			int num2 = ATZBias * 60000;
			size = num2 + num;
		}
		PackDateTime(e, size, ATZBias);
	}

	/// <summary>
	/// Copies the 8-byte timer value and returns e.
	/// </summary>
	[SpecialName]
	internal unsafe static TGLibTimer* AssignTimer(TGLibTimer* e, TGLibTimer* Other)
	{
		*(long*)e = *(long*)Other;
		return e;
	}

	internal unsafe static void RegisterExitHandlerA()
	{
		_atexit_m(&bsa);
	}

	/// <summary>
	/// Caps the size at 4294967280, which is uint.MaxValue minus 15, so the cast cannot wrap.
	/// 5,000,000,000 returns 4294967280 and 1000 returns 1000.
	/// </summary>
	internal static uint ClampAllocationSize(ulong Size)
	{
		if (Size > 4294967280L)
		{
			return 4294967280u;
		}
		return (uint)Size;
	}

	internal unsafe static TPlayerParams* IdentityPlayerParams(TPlayerParams* e)
	{
		return e;
	}

	internal unsafe static TViewerStatus* IdentityViewerStatus(TViewerStatus* e)
	{
		return e;
	}

	internal unsafe static TInternalBookMark* IdentityBookMark(TInternalBookMark* e)
	{
		return e;
	}

	internal unsafe static TInternalSQLStatement* IdentitySqlStatement(TInternalSQLStatement* e)
	{
		return e;
	}

	internal unsafe static TViewTextParams* IdentityTextParams(TViewTextParams* e)
	{
		return e;
	}

	/// <summary>
	/// True passes and false calls ThrowNativeFailure. Despite the parameter name, true means
	/// success here.
	/// </summary>
	internal static void ThrowIfFailed([MarshalAs(UnmanagedType.U1)] bool ErrorResult)
	{
		if (!ErrorResult)
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// Applies the process-wide FourCC mode and throws through ThrowNativeFailure when the library
	/// returns false.
	/// </summary>
	internal static void ThrowIfFourCCFailed(TFourCCMode AFourCCMode)
	{
		if (!GMP_SetFourCCMode(AFourCCMode))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// Sets the colour used to clear viewers, with the same false-to-exception rule.
	/// </summary>
	internal static void ThrowIfClearColorFailed(uint AColor)
	{
		if (!GMP_SetViewerClearColor(AColor))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// The native result is dropped, so a failed destroy is silent.
	/// </summary>
	internal unsafe static void DestroyDecompressorPtr(void* Ptr)
	{
		Decompressor_Destroy((TElleviaDecompressor*)Ptr);
	}

	/// <summary>
	/// Buffer, description and format are passed unchanged. On false, ThrowNativeFailure runs and
	/// the buffer contents are whatever the native call left.
	/// </summary>
	internal unsafe static void DecompressImageOrFail(TElleviaDecompressor* e, TElleviaDecompBuffer* Buffer, TElleviaMediaDesc* MediaDesc, TDecompBufferFormat AFormat)
	{
		if (!Decompressor_DecompressImage(e, Buffer, MediaDesc, AFormat))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// The order value is forwarded as given, so the ordering rules are the library's own.
	/// </summary>
	internal unsafe static void RegisterDecompressorCallbackOrFail(TElleviaDecompressor* e, uint Order, IDecompressorRenderCallback* CallBackToRegister)
	{
		if (!Decompressor_RegisterDecompressorCallback(e, Order, CallBackToRegister))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// Removal is keyed by the GUID, not by the interface pointer used at registration.
	/// </summary>
	internal unsafe static void DeregisterDecompressorCallbackOrFail(TElleviaDecompressor* e, _GUID* vcaCallback)
	{
		if (!Decompressor_DeregisterDecompressorCallback(e, vcaCallback))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// Drops the native result, like the other Destroy...Ptr helpers.
	/// </summary>
	internal unsafe static void DestroyViewerPtr(void* Ptr)
	{
		Viewer_Destroy((TElleviaViewer*)Ptr);
	}

	/// <summary>
	/// Forwards the window handle unchanged. A false result throws.
	/// </summary>
	internal unsafe static void SetClientWindowOrFail(TElleviaViewer* e, HWND__* AClientWnd)
	{
		if (!Viewer_SetClientWindow(e, AClientWnd))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// The caller's value in the first int is replaced by 32 before the call, so callers need not
	/// fill that field themselves.
	/// </summary>
	internal unsafe static void SetPicAdjustOrFail(TElleviaViewer* e, TPicAdjust* Params)
	{
		*(int*)Params = 32;
		if (!Viewer_SetPicAdjustParams(e, Params))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// The record must be writable even for a read, because its first int is set to 32 before the
	/// native call fills it.
	/// </summary>
	internal unsafe static void GetPicAdjustOrFail(TElleviaViewer* e, TPicAdjust* Params)
	{
		*(int*)Params = 32;
		if (!Viewer_GetPicAdjustParams(e, Params))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// Same leading-int step as the picture-adjust pair, but with 176, for the text record.
	/// </summary>
	internal unsafe static void SetTextParamsOrFail(TElleviaViewer* e, TViewTextParams* Params)
	{
		*(int*)Params = 176;
		if (!Viewer_SetTextParams(e, Params))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// Writes 176 into the leading int before the native side fills the text record.
	/// </summary>
	internal unsafe static void GetTextParamsOrFail(TElleviaViewer* e, TViewTextParams* Params)
	{
		*(int*)Params = 176;
		if (!Viewer_GetTextParams(e, Params))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// The flags go by value, so unlike the record setters nothing is written beforehand.
	/// </summary>
	internal unsafe static void SetOverlayFlagsOrFail(TElleviaViewer* e, TOverlayFlags Flags)
	{
		if (!Viewer_SetOverlayFlags(e, Flags))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// No leading int is written here. The flags record is passed exactly as the caller prepared
	/// it.
	/// </summary>
	internal unsafe static void GetOverlayFlagsOrFail(TElleviaViewer* e, TOverlayFlags* Flags)
	{
		if (!Viewer_GetOverlayFlags(e, Flags))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// Writes 40 into the leading int of the player-params record before the call.
	/// </summary>
	internal unsafe static void SetPlayParamsOrFail(TElleviaViewer* e, TPlayerParams* Params)
	{
		*(int*)Params = 40;
		if (!Viewer_SetPlayParams(e, Params))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// Writes 40 into the leading int before the record is filled, just as the setter does.
	/// </summary>
	internal unsafe static void GetPlayParamsOrFail(TElleviaViewer* e, TPlayerParams* Params)
	{
		*(int*)Params = 40;
		if (!Viewer_GetPlayParams(e, Params))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// Writes 72 into the status record's leading int before the native call.
	/// </summary>
	internal unsafe static void GetStatusOrFail(TElleviaViewer* e, TViewerStatus* Status)
	{
		*(int*)Status = 72;
		if (!Viewer_GetStatus(e, Status))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// Decompress is forwarded unchanged. A false result throws.
	/// </summary>
	internal unsafe static void RefreshOrFail(TElleviaViewer* e, [MarshalAs(UnmanagedType.U1)] bool Decompress)
	{
		if (!Viewer_Refresh(e, Decompress))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// The rectangle is copied by value into the call, and Enabled is forwarded.
	/// </summary>
	internal unsafe static void ZoomOrFail(TElleviaViewer* e, tagRECT ZoomRect, [MarshalAs(UnmanagedType.U1)] bool Enabled)
	{
		if (!Viewer_Zoom(e, ZoomRect, Enabled))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// Same shape as ZoomOrFail, but it goes to Viewer_MOS.
	/// </summary>
	internal unsafe static void MosOrFail(TElleviaViewer* e, tagRECT MOSRect, [MarshalAs(UnmanagedType.U1)] bool Enabled)
	{
		if (!Viewer_MOS(e, MOSRect, Enabled))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// The colour and text pointer go through as given. The text may be whatever the native side
	/// accepts.
	/// </summary>
	internal unsafe static void ClearOrFail(TElleviaViewer* e, int Color, char* Text)
	{
		if (!Viewer_Clear(e, Color, Text))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// The native call fills AImageRect. This wrapper only checks the result.
	/// </summary>
	internal unsafe static void GetLetterBoxRectOrFail(TElleviaViewer* e, tagRECT* AImageRect)
	{
		if (!Viewer_GetLetterBoxedPillarBoxedRect(e, AImageRect))
		{
			ThrowNativeFailure();
		}
	}

	internal unsafe static void ShowPropertiesOrFail(TElleviaViewer* e, [MarshalAs(UnmanagedType.U1)] bool Show)
	{
		if (!Viewer_ShowProperties(e, Show))
		{
			ThrowNativeFailure();
		}
	}

	internal unsafe static void PlayGscMediaOrFail(TElleviaViewer* e, TElleviaMediaDesc* MediaDesc, char* Text)
	{
		if (!Viewer_PlayGscMedia(e, MediaDesc, Text))
		{
			ThrowNativeFailure();
		}
	}

	internal unsafe static void RenderYuvOrFail(TElleviaViewer* e, void* pData, int DataSize, int Width, int Height, int Pitch, [MarshalAs(UnmanagedType.U1)] bool Yonly, char* Text)
	{
		if (!Viewer_RenderYUVImage(e, pData, DataSize, Width, Height, Pitch, Yonly, Text))
		{
			ThrowNativeFailure();
		}
	}

	internal unsafe static void RenderDecompressedOrFail(TElleviaViewer* e, TElleviaDecompBuffer* Buffer, char* Text)
	{
		if (!Viewer_RenderDecompressedImage(e, Buffer, Text))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// AConnectData is always written, so it must be non-null. AParams may be null: nothing is
	/// written to it then, and null reaches Viewer_ConnectStream.
	/// </summary>
	internal unsafe static void ConnectStreamOrFail(TElleviaViewer* e, TMPConnectData* AConnectData, TLiveStreamParams* AParams)
	{
		*(int*)AConnectData = 48;
		if (AParams != null)
		{
			*(int*)AParams = 40;
		}
		if (!Viewer_ConnectStream(e, AConnectData, AParams))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// AWait is forwarded. A false result throws.
	/// </summary>
	internal unsafe static void DisconnectOrFail(TElleviaViewer* e, [MarshalAs(UnmanagedType.U1)] bool AWait)
	{
		if (!Viewer_Disconnect(e, AWait))
		{
			ThrowNativeFailure();
		}
	}

	internal unsafe static void SetPlayModeOrFail(TElleviaViewer* e, TPlayMode APlayMode)
	{
		if (!Viewer_SetPlayMode(e, APlayMode))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// All four values go through unchanged. The date-time is passed by pointer.
	/// </summary>
	internal unsafe static void PlayFromTimeOrFail(TElleviaViewer* e, TGLibDateTime* ATime, TGLibDateTimeMode ADateTimeMode, TPlayMode APlayMode, [MarshalAs(UnmanagedType.U1)] bool AWait)
	{
		if (!Viewer_PlayFromTime(e, ATime, ADateTimeMode, APlayMode, AWait))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// The event and stop-hint ids are 64-bit. All five values pass through unchanged.
	/// </summary>
	internal unsafe static void PlayEventImagesOrFail(TElleviaViewer* e, TElleviaAlarmPlayMode AAlarmPlayMode, long AEventID, long AStopHintID, int ARingBuffer)
	{
		if (!Viewer_PlayEventImages(e, AAlarmPlayMode, AEventID, AStopHintID, ARingBuffer))
		{
			ThrowNativeFailure();
		}
	}

	internal unsafe static void SelectMasterOrFail(TElleviaViewer* e, [MarshalAs(UnmanagedType.U1)] bool Select)
	{
		if (!Viewer_SelectMaster(e, Select))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// HSyncViewer is the other viewer to pair with, and Sync is forwarded.
	/// </summary>
	internal unsafe static void SynchronizeOrFail(TElleviaViewer* e, TElleviaViewer* HSyncViewer, [MarshalAs(UnmanagedType.U1)] bool Sync)
	{
		if (!Viewer_Synchronize(e, HSyncViewer, Sync))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// Writes 24 into the list's leading int before the list is handed on.
	/// </summary>
	internal unsafe static void SynchronizeListOrFail(TElleviaViewer* e, TViewerList* SyncViewerList, [MarshalAs(UnmanagedType.U1)] bool Sync)
	{
		*(int*)SyncViewerList = 24;
		if (!Viewer_SynchronizeList(e, SyncViewerList, Sync))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// Width, height and the scale flag are forwarded unchanged.
	/// </summary>
	internal unsafe static void SetOffscreenSizeOrFail(TElleviaViewer* e, uint AWidth, uint AHeight, [MarshalAs(UnmanagedType.U1)] bool AScaleToSize)
	{
		if (!Viewer_SetOffscreenViewerSize(e, AWidth, AHeight, AScaleToSize))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// The distance is in milliseconds, as the parameter name gives it, and is forwarded unchanged.
	/// </summary>
	internal unsafe static void OverrideFrameDistanceOrFail(TElleviaViewer* e, uint AvrgFrameDistanceInMs)
	{
		if (!Viewer_OverrideLiveStreamFrameDistance(e, AvrgFrameDistanceInMs))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// Registration on a viewer. The order and interface pointer are forwarded unchanged.
	/// </summary>
	internal unsafe static void RegisterCallbackOrFail(TElleviaViewer* e, uint Order, IDecompressorRenderCallback* CallBackToRegister)
	{
		if (!Viewer_RegisterDecompressorCallback(e, Order, CallBackToRegister))
		{
			ThrowNativeFailure();
		}
	}

	internal unsafe static void DeregisterCallbackOrFail(TElleviaViewer* e, _GUID* vcaCallback)
	{
		if (!Viewer_DeregisterDecompressorCallback(e, vcaCallback))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// Casts the bookmark pointer and frees it with FreeBlock. No native bookmark call is made.
	/// </summary>
	internal unsafe static void DestroyBookMarkPtr(TMPBookMark* e)
	{
		FreeBlock((std.eb*)e);
	}

	/// <summary>
	/// Drops the native result, so a failed destroy is silent.
	/// </summary>
	internal unsafe static void DestroyExportPtr(void* Ptr)
	{
		Export_Destroy((TElleviaMPExport*)Ptr);
	}

	internal unsafe static void AbortExport(TElleviaMPExport* e)
	{
		Export_Abort(e);
	}

	/// <summary>
	/// The comment text pointer is forwarded unchanged.
	/// </summary>
	internal unsafe static void SetUserCommentOrFail(TElleviaMPExport* e, char* AUserComment)
	{
		if (!Export_SetUserComment(e, AUserComment))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// Writes 24 into the options record's leading int before the call.
	/// </summary>
	internal unsafe static void SetOptionsOrFail(TElleviaMPExport* e, TBackupOptions* ABackupOptions)
	{
		*(int*)ABackupOptions = 24;
		if (!Export_SetOptions(e, ABackupOptions))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// Only the options record gets the leading 24. The init-params record is passed as given.
	/// </summary>
	internal unsafe static void SetOptionsWithInitOrFail(TElleviaMPExport* e, TBackupOptions* ABackupOptions, TBackupWriterInitializeParams* ABackupInitParams)
	{
		*(int*)ABackupOptions = 24;
		if (!Export_SetOptions2(e, ABackupOptions, ABackupInitParams))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// Writes 32 into the DVD writer record's leading int before the call.
	/// </summary>
	internal unsafe static void SetDvdWriterOptionsOrFail(TElleviaMPExport* e, TDVDWriterParams* AOptions)
	{
		*(int*)AOptions = 32;
		if (!Export_SetDVDWriterOptions(e, AOptions))
		{
			ThrowNativeFailure();
		}
	}

	internal unsafe static void NewMediaInsertedOrFail(TElleviaMPExport* e)
	{
		if (!Export_NewMediaInserted(e))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// The backup params are passed untouched, and no leading int is written.
	/// </summary>
	internal unsafe static void ExportDatabaseOrFail(TElleviaMPExport* e, TBackupParams* ABackupParams)
	{
		if (!Export_ExportDatabaseSilent(e, ABackupParams))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// Drops the native result of the destroy call.
	/// </summary>
	internal unsafe static void DestroyDecompBufferPtr(void* Ptr)
	{
		DecompBuffer_Destroy((TElleviaDecompBuffer*)Ptr);
	}

	internal unsafe static void SetColorFormatOrFail(TElleviaDecompBuffer* e, TDecompBufferFormat AFormat)
	{
		if (!DecompBuffer_SetColorFormat(e, AFormat))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// The four out arguments are filled by the native call. This wrapper only checks the bool
	/// result.
	/// </summary>
	internal unsafe static void GetBufPointerOrFail(TElleviaDecompBuffer* e, void** ABuf, uint* AWidth, uint* AHeight, uint* APitch)
	{
		if (!DecompBuffer_GetBufPointer(e, ABuf, AWidth, AHeight, APitch))
		{
			ThrowNativeFailure();
		}
	}

	internal unsafe static void GetYBufPointerOrFail(TElleviaDecompBuffer* e, void** AYBuf, uint* AYWidth, uint* AYHeight, uint* APitch)
	{
		if (!DecompBuffer_GetYBufPointer(e, AYBuf, AYWidth, AYHeight, APitch))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// Width, height and format are forwarded unchanged.
	/// </summary>
	internal unsafe static void SetBufferSizeOrFail(TElleviaDecompBuffer* e, uint AWidth, uint AHeight, TDecompBufferFormat AFormat)
	{
		if (!DecompBuffer_SetBufferSize(e, AWidth, AHeight, AFormat))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// e is the destination and ASource the source. The RGB and RGB32 variants below keep the same
	/// order.
	/// </summary>
	internal unsafe static void CopyScaleYuvOrFail(TElleviaDecompBuffer* e, TElleviaDecompBuffer* ASource)
	{
		if (!DecompBuffer_CopyAndScaleYUV(e, ASource))
		{
			ThrowNativeFailure();
		}
	}

	internal unsafe static void CopyScaleRgbOrFail(TElleviaDecompBuffer* e, TElleviaDecompBuffer* ASource)
	{
		if (!DecompBuffer_CopyAndScaleRGB(e, ASource))
		{
			ThrowNativeFailure();
		}
	}

	internal unsafe static void CopyScaleRgb32OrFail(TElleviaDecompBuffer* e, TElleviaDecompBuffer* ASource)
	{
		if (!DecompBuffer_CopyAndScaleRGB32(e, ASource))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// ToFileTime gives UTC ticks, so the offset only sets the stored bias. For 10:00 at +02:00,
	/// the milliseconds are those of 08:00 UTC and the bias is -120. Ticks are rounded to the
	/// nearest millisecond as in SetDateTimeFromFileTime, and ToFileTime throws
	/// ArgumentOutOfRangeException for dates before 1601.
	/// </summary>
	internal unsafe static TGLibDateTime* SetDateTimeFromOffset(TGLibDateTime* e, DateTimeOffset v)
	{
		short size = 0;
		long num = v.ToFileTime();
		TimeSpan utcOffset = v.Offset;
		// Convert.ToInt16 rounds the minutes to the nearest whole number before the sign is
		// flipped.
		size = (short)(-Convert.ToInt16(utcOffset.TotalMinutes));
		PackDateTime(e, (num + 5000) / 10000, size);
		return e;
	}

	/// <summary>
	/// Makes a separate copy of the source BSTR with the same byte length and stores it in e. A
	/// null source still gets a new allocation of length 0.
	/// </summary>
	[SpecialName]
	internal unsafe static CComBSTR* AssignComBstr(CComBSTR* e, CComBSTR* source)
	{
		char* ptr;
		char* str = *(char**)source;
		if (str != null)
		{
			ptr = SysAllocStringByteLen((sbyte*)str, SysStringByteLen(str));
		}
		else
		{
			ptr = SysAllocStringByteLen(null, 0u);
		}
		*(char**)e = ptr;
		return e;
	}

	/// <summary>
	/// Makes the same copy as AssignComBstr, but returns the new pointer to the caller instead of
	/// storing it.
	/// </summary>
	internal unsafe static char* CopyComBstr(CComBSTR* e)
	{
		char* str = *(char**)e;
		if (str != null)
		{
			return SysAllocStringByteLen((sbyte*)str, SysStringByteLen(str));
		}
		return SysAllocStringByteLen(null, 0u);
	}

	/// <summary>
	/// Returns the same address under another type, with no offset applied.
	/// </summary>
	internal unsafe static std.eh* CastToStringBase(std.eg* e)
	{
		return (std.eh*)e;
	}

	/// <summary>
	/// Reads the first 8 bytes of e as the element pointer.
	/// </summary>
	internal unsafe static TExplicitChannelSettings* GetChannelSettingsPtr(std.ei* e)
	{
		return *(TExplicitChannelSettings**)e;
	}

	/// <summary>
	/// Storing goes through ReplaceBlock, and the reset below goes through FreeBlock.
	/// </summary>
	internal unsafe static void SetChannelSettingsPtr(std.ei* e, TExplicitChannelSettings* _Val)
	{
		ReplaceBlock(e, _Val);
	}

	internal unsafe static void ResetChannelSettings(std.ei* e)
	{
		FreeBlock(e);
	}

	internal unsafe static IDecompressorRenderCallback* GetRenderCallbackPtr(GLib.RenderCallbackSlot* e)
	{
		return *(IDecompressorRenderCallback**)e;
	}

	/// <summary>
	/// Each callback slot keeps one GCHandle value in its first 8 bytes. Get resolves that value
	/// and casts Target. Once the matching Free has zeroed the slot, GCHandle.FromIntPtr throws
	/// InvalidOperationException.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static NewDataCallbackDelegate GetNewDataCallback(NewDataCallbackSlot* e)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)e));
		return (NewDataCallbackDelegate)handle.Target;
	}

	/// <summary>
	/// Frees the handle, which lets the delegate be collected, and zeroes the slot. A second call
	/// then fails in FromIntPtr.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeNewDataCallback(NewDataCallbackSlot* e)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)e));
		handle.Free();
		*(long*)e = 0L;
	}

	/// <summary>
	/// GCHandle.Alloc makes a normal handle, which keeps t alive until the matching Free. Whatever
	/// value the slot held before is replaced.
	/// </summary>
	internal unsafe static NewDataCallbackSlot* AllocNewDataCallback(NewDataCallbackSlot* e, NewDataCallbackDelegate t)
	{
		IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(t));
		*(void**)e = handle.ToPointer();
		return e;
	}

	/// <summary>
	/// The same handle scheme as the new-data slot. The cast throws InvalidCastException if a
	/// delegate of another type was stored in this slot.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static XMLEventDataCallbackDelegate GetXmlEventCallback(XmlEventCallbackSlot* e)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)e));
		return (XMLEventDataCallbackDelegate)handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeXmlEventCallback(XmlEventCallbackSlot* e)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)e));
		handle.Free();
		*(long*)e = 0L;
	}

	/// <summary>
	/// Stores a new normal handle for t. Pair it with FreeXmlEventCallback.
	/// </summary>
	internal unsafe static XmlEventCallbackSlot* AllocXmlEventCallback(XmlEventCallbackSlot* e, XMLEventDataCallbackDelegate t)
	{
		IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(t));
		*(void**)e = handle.ToPointer();
		return e;
	}

	[SecuritySafeCritical]
	internal unsafe static ExportStatusCallbackDelegate GetExportStatusCallback(ExportStatusCallbackSlot* e)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)e));
		return (ExportStatusCallbackDelegate)handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeExportStatusCallback(ExportStatusCallbackSlot* e)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)e));
		handle.Free();
		*(long*)e = 0L;
	}

	/// <summary>
	/// Stores a new normal handle for t. Pair it with FreeExportStatusCallback.
	/// </summary>
	internal unsafe static ExportStatusCallbackSlot* AllocExportStatusCallback(ExportStatusCallbackSlot* e, ExportStatusCallbackDelegate t)
	{
		IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(t));
		*(void**)e = handle.ToPointer();
		return e;
	}

	[SecuritySafeCritical]
	internal unsafe static ConnectStatusChangedCallbackDelegate GetConnectStatusCallback(ConnectStatusCallbackSlot* e)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)e));
		return (ConnectStatusChangedCallbackDelegate)handle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeConnectStatusCallback(ConnectStatusCallbackSlot* e)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)e));
		handle.Free();
		*(long*)e = 0L;
	}

	/// <summary>
	/// Stores a new normal handle for t. Pair it with FreeConnectStatusCallback.
	/// </summary>
	internal unsafe static ConnectStatusCallbackSlot* AllocConnectStatusCallback(ConnectStatusCallbackSlot* e, ConnectStatusChangedCallbackDelegate t)
	{
		IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(t));
		*(void**)e = handle.ToPointer();
		return e;
	}

	[SecuritySafeCritical]
	internal unsafe static ErrorCallbackDelegate GetErrorCallback(ErrorCallbackSlot* e)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)e));
		return (ErrorCallbackDelegate)handle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeErrorCallback(ErrorCallbackSlot* e)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)e));
		handle.Free();
		*(long*)e = 0L;
	}

	/// <summary>
	/// Stores a new normal handle for t. Pair it with FreeErrorCallback.
	/// </summary>
	internal unsafe static ErrorCallbackSlot* AllocErrorCallback(ErrorCallbackSlot* e, ErrorCallbackDelegate t)
	{
		IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(t));
		*(void**)e = handle.ToPointer();
		return e;
	}

	[SecuritySafeCritical]
	internal unsafe static OffscreenViewerAcceptCallbackDelegate GetOffscreenAcceptCallback(OffscreenAcceptCallbackSlot* e)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)e));
		return (OffscreenViewerAcceptCallbackDelegate)handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeOffscreenAcceptCallback(OffscreenAcceptCallbackSlot* e)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)e));
		handle.Free();
		*(long*)e = 0L;
	}

	/// <summary>
	/// Stores a new normal handle for t. Pair it with FreeOffscreenAcceptCallback.
	/// </summary>
	internal unsafe static OffscreenAcceptCallbackSlot* AllocOffscreenAcceptCallback(OffscreenAcceptCallbackSlot* e, OffscreenViewerAcceptCallbackDelegate t)
	{
		IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(t));
		*(void**)e = handle.ToPointer();
		return e;
	}

	[SecuritySafeCritical]
	internal unsafe static OffscreenViewerCallbackDelegate GetOffscreenCallback(OffscreenCallbackSlot* e)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)e));
		return (OffscreenViewerCallbackDelegate)handle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeOffscreenCallback(OffscreenCallbackSlot* e)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)e));
		handle.Free();
		*(long*)e = 0L;
	}

	/// <summary>
	/// Stores a new normal handle for t. Pair it with FreeOffscreenCallback.
	/// </summary>
	internal unsafe static OffscreenCallbackSlot* AllocOffscreenCallback(OffscreenCallbackSlot* e, OffscreenViewerCallbackDelegate t)
	{
		IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(t));
		*(void**)e = handle.ToPointer();
		return e;
	}

	[SecuritySafeCritical]
	internal unsafe static ViewerAcceptCallbackDelegate GetViewerAcceptCallback(ViewerAcceptCallbackSlot* e)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)e));
		return (ViewerAcceptCallbackDelegate)handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeViewerAcceptCallback(ViewerAcceptCallbackSlot* e)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)e));
		handle.Free();
		*(long*)e = 0L;
	}

	/// <summary>
	/// Stores a new normal handle for t. Pair it with FreeViewerAcceptCallback.
	/// </summary>
	internal unsafe static ViewerAcceptCallbackSlot* AllocViewerAcceptCallback(ViewerAcceptCallbackSlot* e, ViewerAcceptCallbackDelegate t)
	{
		IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(t));
		*(void**)e = handle.ToPointer();
		return e;
	}

	[SecuritySafeCritical]
	internal unsafe static CustomDrawCallbackDelegate GetCustomDrawCallback(CustomDrawCallbackSlot* e)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)e));
		return (CustomDrawCallbackDelegate)handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeCustomDrawCallback(CustomDrawCallbackSlot* e)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)e));
		handle.Free();
		*(long*)e = 0L;
	}

	/// <summary>
	/// Stores a new normal handle for t. Pair it with FreeCustomDrawCallback.
	/// </summary>
	internal unsafe static CustomDrawCallbackSlot* AllocCustomDrawCallback(CustomDrawCallbackSlot* e, CustomDrawCallbackDelegate t)
	{
		IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(t));
		*(void**)e = handle.ToPointer();
		return e;
	}

	/// <summary>
	/// Reads the first 8 bytes as the record pointer. The setter and reset use ReplaceBlock and
	/// FreeBlock.
	/// </summary>
	internal unsafe static TMediaChannelRecord* GetMediaChannelRecordPtr(std.ee* e)
	{
		return *(TMediaChannelRecord**)e;
	}

	internal unsafe static void SetMediaChannelRecordPtr(std.ee* e, TMediaChannelRecord* _Val)
	{
		ReplaceBlock(e, _Val);
	}

	internal unsafe static void ResetMediaChannelRecord(std.ee* e)
	{
		FreeBlock(e);
	}

	/// <summary>
	/// Reads the first 8 bytes as the char** value.
	/// </summary>
	internal unsafe static char** GetCharPtrPtr(std.et* e)
	{
		return *(char***)e;
	}

	internal unsafe static void SetCharPtrPtr(std.et* e, char** _Val)
	{
		ReplaceBlock(e, _Val);
	}

	internal unsafe static void ResetCharPtrPtr(std.et* e)
	{
		FreeBlock(e);
	}

	/// <summary>
	/// Returns true when the two stored addresses differ.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EqualsIterator(std.eu* e, std.eu* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	/// <summary>
	/// Moves one 32-byte element forward, the size of the string layout built by
	/// ConstructWStringFromString.
	/// </summary>
	internal unsafe static std.ev* AdvancePtr32(std.ev* e)
	{
		*(long*)e = *(long*)e + 32L;
		return e;
	}

	internal unsafe static std.dq* GetIteratorBase(std.ev* e)
	{
		return *(std.dq**)e;
	}

	internal unsafe static std.dq* IdentityPtr(std.dq* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// _Pos counts 8-byte elements, so position 3 lies 24 bytes past the base.
	/// </summary>
	internal unsafe static long* OffsetPointer8(std.fn* e, ulong _Pos)
	{
		return *(long**)e + _Pos;
	}

	internal unsafe static long* GetPointerValue(std.fn* e)
	{
		return *(long**)e;
	}

	/// <summary>
	/// Stores _This in e and returns e.
	/// </summary>
	internal unsafe static std.y.__l2.bq* WrapIteratorThis(std.y.__l2.bq* e, std.fn* _This)
	{
		*(std.fn**)e = _This;
		return e;
	}

	internal unsafe static void ReleaseIterator(std.fn* e)
	{
		FreeBlock(e);
	}

	/// <summary>
	/// Writes e's stored address into p and returns p.
	/// </summary>
	internal unsafe static std.ev* CopyPointerTo(std.ed* e, std.ev* p)
	{
		*(long*)p = *(long*)e;
		return p;
	}

	internal unsafe static void NoOpRangeCopy(std.ef* e, std.wstring* A_0, std.wstring* A_1)
	{
	}

	internal unsafe static void ReleaseRange(std.ef* e)
	{
		FreeBlock(e);
	}

	internal unsafe static byte* GetBytePtr(std.eb* e)
	{
		return *(byte**)e;
	}

	internal unsafe static void SetBytePtr(std.eb* e, byte* _Val)
	{
		ReplaceBlock(e, _Val);
	}

	internal unsafe static void ReleaseByteIter(std.eb* e)
	{
		FreeBlock(e);
	}

	internal unsafe static void** GetVoidPtrPtr(std.gf* e)
	{
		return *(void***)e;
	}

	internal unsafe static void SetVoidPtrPtr(std.gf* e, void** _Val)
	{
		ReplaceBlock(e, _Val);
	}

	internal unsafe static void ResetVoidPtrPtr(std.gf* e)
	{
		FreeBlock(e);
	}

	internal unsafe static void ResetStateA(std.hf* e)
	{
	}

	internal unsafe static void ResetStateB(std.hg* e)
	{
	}

	internal unsafe static void ResetStateC(std.NativeRecord29* e)
	{
	}

	internal unsafe static void ResetStateD(std.NativeRecord19* e)
	{
	}

	internal unsafe static void ResetStateE(std.hn* e)
	{
	}

	internal unsafe static void ResetStateF(std.ho* e)
	{
	}

	/// <summary>
	/// Returns the same address under another type, with no offset applied.
	/// </summary>
	internal unsafe static std.eh* CastToEhBase(std.NativeRecord21* e)
	{
		return (std.eh*)e;
	}

	internal unsafe static std.hq* CastToHqBase(std.eg* e)
	{
		return (std.hq*)e;
	}

	internal unsafe static TExplicitChannelSettings** GetChannelSettingsArrayPtr(std.hr* e)
	{
		return (TExplicitChannelSettings**)e;
	}

	internal unsafe static TExplicitChannelSettings** GetChannelSettingsArrayPtrAlt(std.hr* e)
	{
		return (TExplicitChannelSettings**)e;
	}

	internal unsafe static std.hs* CastToHsBase(std.hr* e)
	{
		return (std.hs*)e;
	}

	internal unsafe static void NoOpChannelSettingsCopy(std.ei* e, TExplicitChannelSettings* A_0, TExplicitChannelSettings* A_1)
	{
	}

	internal unsafe static TMediaChannelRecord** GetRecordArrayPtr(std.ht* e)
	{
		return (TMediaChannelRecord**)e;
	}

	internal unsafe static std.hu* CastToHuBase(std.ht* e)
	{
		return (std.hu*)e;
	}

	internal unsafe static void NoOpRecordCopy(std.ee* e, TMediaChannelRecord* A_0, TMediaChannelRecord* A_1)
	{
	}

	internal unsafe static char*** GetCharPtrPtrPtr(std.hv* e)
	{
		return (char***)e;
	}

	internal unsafe static char*** GetCharPtrPtrPtrAlt(std.hv* e)
	{
		return (char***)e;
	}

	internal unsafe static std.hw* CastToHwBase(std.hv* e)
	{
		return (std.hw*)e;
	}

	internal unsafe static void NoOpCharPtrCopy(std.et* e, char** A_0, char** A_1)
	{
	}

	/// <summary>
	/// Returns true only when both stored addresses are equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EqualsIteratorValue(std.eu* e, std.eu* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	/// <summary>
	/// Moves one 32-byte element forward, like AdvancePtr32.
	/// </summary>
	internal unsafe static std.eu* AdvanceIterator(std.eu* e)
	{
		*(long*)e = *(long*)e + 32L;
		return e;
	}

	internal unsafe static std.dq* GetIteratorValue(std.eu* e)
	{
		return *(std.dq**)e;
	}

	/// <summary>
	/// Stores _Parg and ignores _Pvector.
	/// </summary>
	internal unsafe static std.ev* ConstructIterator(std.ev* e, std.dq* _Parg, std._Container_base0* _Pvector)
	{
		*(std.dq**)e = _Parg;
		return e;
	}

	internal unsafe static std.dq** GetDqPtrPtr(std.hx* e)
	{
		return (std.dq**)e;
	}

	internal unsafe static std.dq** GetDqPtrPtrAlt(std.hx* e)
	{
		return (std.dq**)e;
	}

	internal unsafe static std.hy* CastToHyBase(std.hx* e)
	{
		return (std.hy*)e;
	}

	internal unsafe static long** GetLongPtrPtr(std.ik* e)
	{
		return (long**)e;
	}

	internal unsafe static long** GetLongPtrPtrAlt(std.ik* e)
	{
		return (long**)e;
	}

	internal unsafe static byte** GetBytePtrPtr(std.il* e)
	{
		return (byte**)e;
	}

	internal unsafe static std.im* CastToImBase(std.il* e)
	{
		return (std.im*)e;
	}

	internal unsafe static void NoOpImCopy(std.il* e, std.im* _Al)
	{
	}

	internal unsafe static void NoOpByteRangeCopy(std.eb* e, byte* A_0, byte* A_1)
	{
	}

	internal unsafe static std.ip* IdentityIp(std.ip* e, std.ip* _Al)
	{
		return e;
	}

	internal unsafe static PluginSettingsResolution** GetResolutionPtrPtr(std.iq* e)
	{
		return (PluginSettingsResolution**)e;
	}

	internal unsafe static PluginSettingsResolution** GetResolutionPtrPtrAlt(std.iq* e)
	{
		return (PluginSettingsResolution**)e;
	}

	internal unsafe static std.ip* CastToIpBase(std.iq* e)
	{
		return (std.ip*)e;
	}

	internal unsafe static void*** GetVoidPtrPtrPtr(std.ir* e)
	{
		return (void***)e;
	}

	internal unsafe static void*** GetVoidPtrPtrPtrAlt(std.ir* e)
	{
		return (void***)e;
	}

	internal unsafe static std.it* CastToItBase(std.ir* e)
	{
		return (std.it*)e;
	}

	internal unsafe static void NoOpVoidPtrRangeCopy(std.gf* e, void** A_0, void** A_1)
	{
	}

	/// <summary>
	/// 2305843009213693951 is ulong.MaxValue divided by 8 and rounded down: the largest count whose
	/// byte size still fits in a ulong.
	/// </summary>
	internal unsafe static ulong MaxCount8Bytes(std.gf* e)
	{
		return 2305843009213693951ul;
	}

	internal unsafe static void DestroyBxty(std.hn._Bxty* e)
	{
	}

	internal unsafe static std.iw* IdentityIw(std.iw* e, std.iw* _Al)
	{
		return e;
	}

	internal unsafe static std.hn* CastToHnBase(std.hf* e)
	{
		return (std.hn*)e;
	}

	internal unsafe static std.hn* CastToHnBaseAlt(std.hf* e)
	{
		return (std.hn*)e;
	}

	internal unsafe static std.iw* CastToIwBase(std.hf* e)
	{
		return (std.iw*)e;
	}

	internal unsafe static std.iw* CastToIwBaseAlt(std.hf* e)
	{
		return (std.iw*)e;
	}

	internal unsafe static void ReleaseIwAlloc(std.hf* e, std.iw* _Al)
	{
	}

	internal unsafe static void ReleaseIwAllocB(std.hf* e, std.iw* _Al)
	{
	}

	internal unsafe static void DestroyHoBxty(std.ho._Bxty* e)
	{
	}

	internal unsafe static std.iy* IdentityIy(std.iy* e, std.iy* _Al)
	{
		return e;
	}

	internal unsafe static std.ho* CastToHoBase(std.hg* e)
	{
		return (std.ho*)e;
	}

	internal unsafe static std.ho* CastToHoBaseAlt(std.hg* e)
	{
		return (std.ho*)e;
	}

	internal unsafe static std.iy* CastToIyBase(std.hg* e)
	{
		return (std.iy*)e;
	}

	internal unsafe static std.iy* CastToIyBaseAlt(std.hg* e)
	{
		return (std.iy*)e;
	}

	internal unsafe static void ResetHg(std.hg* e)
	{
	}

	/// <summary>
	/// 9223372036854775807 equals long.MaxValue.
	/// </summary>
	internal unsafe static ulong MaxCountWString(std.wstring* e)
	{
		return 9223372036854775807ul;
	}

	/// <summary>
	/// Returns the pointer whose value is larger. On a tie it returns _Left.
	/// </summary>
	internal unsafe static ulong* MaxPointerRef(ulong* _Left, ulong* _Right)
	{
		if (*_Left >= *_Right)
		{
			return _Left;
		}
		return _Right;
	}

	/// <summary>
	/// Requests of 4096 bytes or more take the AllocateLargeBlock path, smaller non-zero ones AllocateRaw, and
	/// zero returns null without allocating. Freeing must follow the same size split.
	/// </summary>
	internal unsafe static sbyte* AllocateSbyteBlock(std.iy* e, ulong _Count)
	{
		void* block;
		if (_Count >= 4096ul)
		{
			block = AllocateLargeBlock(_Count);
		}
		else if (_Count != 0ul)
		{
			block = AllocateRaw(_Count);
		}
		else
		{
			block = null;
		}
		return (sbyte*)block;
	}

	/// <summary>
	/// Copies one 2-byte UTF-16 unit.
	/// </summary>
	internal unsafe static void CopyUshort(char* _Left, char* _Right)
	{
		*(ushort*)_Left = *(ushort*)_Right;
	}

	/// <summary>
	/// _Count chars are 2 * _Count bytes for memmove.
	/// </summary>
	internal unsafe static char* MemMoveChars(char* _First1, char* _First2, ulong _Count)
	{
		return (char*)memmove(_First1, _First2, _Count * 2ul);
	}

	/// <summary>
	/// Returns the same address under another type, with no offset applied.
	/// </summary>
	internal unsafe static std.hq* CastToHqFromHp(std.NativeRecord21* e)
	{
		return (std.hq*)e;
	}

	internal unsafe static std.wstring** GetWStringPtrPtr(std.eg* e)
	{
		return (std.wstring**)e;
	}

	internal unsafe static std.hq* GetWStringPtrPtrAlt(std.eg* e)
	{
		return (std.hq*)e;
	}

	internal unsafe static void ResetEg(std.eg* e)
	{
	}

	internal unsafe static std.hs* CastToHsFromJr(std.NativeRecord02* e)
	{
		return (std.hs*)e;
	}

	internal unsafe static std.js* CastToJsBase(std.hr* e)
	{
		return (std.js*)e;
	}

	internal unsafe static std.js* CastToJsBaseAlt(std.hr* e)
	{
		return (std.js*)e;
	}

	internal unsafe static void ResetHr(std.hr* e)
	{
	}

	internal unsafe static void NoOpChannelSettingsRange(std.ei* e, TExplicitChannelSettings* _First, TExplicitChannelSettings* _Last)
	{
	}

	internal unsafe static std.hu* CastToHuFromJt(std.NativeRecord13* e)
	{
		return (std.hu*)e;
	}

	internal unsafe static TMediaChannelRecord** GetRecordPtrPtr(std.ht* e)
	{
		return (TMediaChannelRecord**)e;
	}

	internal unsafe static std.ju* CastToJuBase(std.ht* e)
	{
		return (std.ju*)e;
	}

	internal unsafe static std.ju* CastToJuBaseAlt(std.ht* e)
	{
		return (std.ju*)e;
	}

	internal unsafe static void ResetHt(std.ht* e)
	{
	}

	internal unsafe static void NoOpRecordRange(std.ee* e, TMediaChannelRecord* _First, TMediaChannelRecord* _Last)
	{
	}

	internal unsafe static std.hw* CastToHwFromJv(std.NativeRecord27* e)
	{
		return (std.hw*)e;
	}

	internal unsafe static std.jw* CastToJwBase(std.hv* e)
	{
		return (std.jw*)e;
	}

	internal unsafe static std.jw* CastToJwBaseAlt(std.hv* e)
	{
		return (std.jw*)e;
	}

	internal unsafe static void ResetHv(std.hv* e)
	{
	}

	internal unsafe static void NoOpCharRange(std.et* e, char** _First, char** _Last)
	{
	}

	internal unsafe static std.hy* CastToHyFromJx(std.NativeRecord22* e)
	{
		return (std.hy*)e;
	}

	internal unsafe static void NoOpEuCopy(std.eu* e, std.eu* _Right)
	{
	}

	internal unsafe static std.eu* ConstructEu(std.eu* e, std.dq* _Parg, std._Container_base0* _Pvector)
	{
		*(std.dq**)e = _Parg;
		return e;
	}

	internal unsafe static std.hy* CastToHyBaseAlt(std.hx* e)
	{
		return (std.hy*)e;
	}

	internal unsafe static std.kl* CastToKlBase(std.ik* e)
	{
		return (std.kl*)e;
	}

	internal unsafe static std.kl* CastToKlBaseAlt(std.ik* e)
	{
		return (std.kl*)e;
	}

	internal unsafe static std.km* CastToKmBase(std.ik* e)
	{
		return (std.km*)e;
	}

	internal unsafe static void ResetIk(std.ik* e)
	{
	}

	internal unsafe static void NoOpLongRangeCopy(std.fn* e, long* A_0, long* A_1)
	{
	}

	internal unsafe static void NoOpLongRangeMove(std.fn* e, long* _First, long* _Last)
	{
	}

	/// <summary>
	/// Hands the string range, together with e viewed under another type, to DestroyRange.
	/// </summary>
	internal unsafe static void DestroyWStringRange(std.ef* e, std.wstring* _First, std.wstring* _Last)
	{
		DestroyRange(_First, _Last, (std.eh*)e);
	}

	internal unsafe static std.im* CastToImFromKn(std.NativeRecord23* e)
	{
		return (std.im*)e;
	}

	internal unsafe static byte** GetByteBytePtr(std.il* e)
	{
		return (byte**)e;
	}

	internal unsafe static std.ko* CastToKoBase(std.il* e)
	{
		return (std.ko*)e;
	}

	internal unsafe static std.ko* CastToKoBaseAlt(std.il* e)
	{
		return (std.ko*)e;
	}

	internal unsafe static void NoOpIlCopy(std.il* e, std.il* _Right)
	{
	}

	internal unsafe static void ResetIl(std.il* e)
	{
	}

	internal unsafe static void NoOpByteRangeMove(std.eb* e, byte* _First, byte* _Last)
	{
	}

	internal unsafe static std.ip* CastToIpFromKp(std.NativeRecord01* e)
	{
		return (std.ip*)e;
	}

	internal unsafe static std.kq* CastToKqBase(std.iq* e)
	{
		return (std.kq*)e;
	}

	internal unsafe static std.kq* CastToKqBaseAlt(std.iq* e)
	{
		return (std.kq*)e;
	}

	internal unsafe static std.ip* CastToIpFromIq(std.iq* e)
	{
		return (std.ip*)e;
	}

	internal unsafe static void ResetIq(std.iq* e)
	{
	}

	internal unsafe static void NoOpResolutionRange(std.gc* e, PluginSettingsResolution* _First, PluginSettingsResolution* _Last)
	{
	}

	/// <summary>
	/// 768614336404564650 is ulong.MaxValue divided by 24 and rounded down, matching the 24-byte
	/// elements of AllocResolutionBlock.
	/// </summary>
	internal unsafe static ulong MaxCountResolution(std.gc* e)
	{
		return 768614336404564650ul;
	}

	/// <summary>
	/// Overflow guard: for counts above the limit the byte size is forced to ulong.MaxValue, so the
	/// allocation fails instead of wrapping to a small size. 3 elements come to 72 bytes and take
	/// AllocateRaw; 171 elements come to 4104 bytes and take AllocateLargeBlock.
	/// </summary>
	internal unsafe static PluginSettingsResolution* AllocResolutionBlock(std.ip* e, ulong _Count)
	{
		ulong bytes = _Count * 24ul;
		// The check is on the count, not the product, because the product may already have wrapped
		// to a small value.
		if (768614336404564650ul < _Count)
		{
			bytes = ulong.MaxValue;
		}
		void* block;
		if (bytes >= 4096ul)
		{
			block = AllocateLargeBlock(bytes);
		}
		else if (bytes != 0ul)
		{
			block = AllocateRaw(bytes);
		}
		else
		{
			block = null;
		}
		return (PluginSettingsResolution*)block;
	}

	internal unsafe static std.it* CastToItFromKr(std.NativeRecord26* e)
	{
		return (std.it*)e;
	}

	internal unsafe static ulong MaxCountIt(std.it* A_0)
	{
		return 2305843009213693951ul;
	}

	internal unsafe static std.kt* CastToKtBase(std.ir* e)
	{
		return (std.kt*)e;
	}

	internal unsafe static std.kt* CastToKtBaseAlt(std.ir* e)
	{
		return (std.kt*)e;
	}

	internal unsafe static std.it* CastToItFromIr(std.ir* e)
	{
		return (std.it*)e;
	}

	internal unsafe static void ResetIr(std.ir* e)
	{
	}

	internal unsafe static void NoOpVoidPtrRange(std.gf* e, void** _First, void** _Last)
	{
	}

	/// <summary>
	/// Forwards to UninitializedMove with e viewed under another type and drops its result.
	/// MoveVoidPtrRangeRet returns it instead.
	/// </summary>
	internal unsafe static void MoveVoidPtrRange(std.gf* e, void** _First, void** _Last, void** _Dest)
	{
		UninitializedMove(_First, _Last, _Dest, (std.it*)e);
	}

	/// <summary>
	/// Same overflow guard and size split with 8-byte elements: 512 pointers are exactly 4096 bytes
	/// and take AllocateLargeBlock.
	/// </summary>
	internal unsafe static void** AllocVoidPtrBlock(std.it* e, ulong _Count)
	{
		ulong bytes = _Count * 8ul;
		if (2305843009213693951ul < _Count)
		{
			bytes = ulong.MaxValue;
		}
		void* block;
		if (bytes >= 4096ul)
		{
			block = AllocateLargeBlock(bytes);
		}
		else if (bytes != 0ul)
		{
			block = AllocateRaw(bytes);
		}
		else
		{
			block = null;
		}
		return (void**)block;
	}

	internal unsafe static std.hn* CastToHnFromHj(std.NativeRecord29* e)
	{
		return (std.hn*)e;
	}

	internal unsafe static std.hn* CastToHnFromHjAlt(std.NativeRecord29* e)
	{
		return (std.hn*)e;
	}

	internal unsafe static std.iw* CastToIwFromHj(std.NativeRecord29* e)
	{
		return (std.iw*)e;
	}

	internal unsafe static std.iw* CastToIwFromHjAlt(std.NativeRecord29* e)
	{
		return (std.iw*)e;
	}

	internal unsafe static void ResetHf(std.hf* e)
	{
	}

	internal unsafe static std.ho* CastToHoFromHk(std.NativeRecord19* e)
	{
		return (std.ho*)e;
	}

	internal unsafe static std.ho* CastToHoFromHkAlt(std.NativeRecord19* e)
	{
		return (std.ho*)e;
	}

	internal unsafe static std.iy* CastToIyFromHk(std.NativeRecord19* e)
	{
		return (std.iy*)e;
	}

	internal unsafe static std.iy* CastToIyFromHkAlt(std.NativeRecord19* e)
	{
		return (std.iy*)e;
	}

	/// <summary>
	/// Elements of one byte, so every ulong count fits.
	/// </summary>
	internal unsafe static ulong MaxCountIy(std.iy* A_0)
	{
		return ulong.MaxValue;
	}

	internal unsafe static ulong MaxCountDq(std.dq* e)
	{
		return 9223372036854775806ul;
	}

	/// <summary>
	/// 2048 chars are 4096 bytes and take AllocateLargeBlock, while 2047 chars, 4094 bytes, take
	/// AllocateRaw. A count above long.MaxValue forces the size to ulong.MaxValue.
	/// </summary>
	internal unsafe static char* AllocCharBlock(std.iw* e, ulong _Count)
	{
		ulong bytes = _Count * 2ul;
		if (9223372036854775807ul < _Count)
		{
			bytes = ulong.MaxValue;
		}
		void* block;
		if (bytes >= 4096ul)
		{
			block = AllocateLargeBlock(bytes);
		}
		else if (bytes != 0ul)
		{
			block = AllocateRaw(bytes);
		}
		else
		{
			block = null;
		}
		return (char*)block;
	}

	internal unsafe static std.hq* CastToHqFromHpB(std.NativeRecord21* e)
	{
		return (std.hq*)e;
	}

	internal unsafe static std.wstring** GetWStringPtrPtrB(std.eg* e)
	{
		return (std.wstring**)e;
	}

	internal unsafe static std.js* CastToJsFromJr(std.NativeRecord02* e)
	{
		return (std.js*)e;
	}

	internal unsafe static std.js* CastToJsFromJrAlt(std.NativeRecord02* e)
	{
		return (std.js*)e;
	}

	internal unsafe static std.ju* CastToJuFromJt(std.NativeRecord13* e)
	{
		return (std.ju*)e;
	}

	internal unsafe static std.ju* CastToJuFromJtAlt(std.NativeRecord13* e)
	{
		return (std.ju*)e;
	}

	internal unsafe static std.jw* CastToJwFromJv(std.NativeRecord27* e)
	{
		return (std.jw*)e;
	}

	internal unsafe static std.jw* CastToJwFromJvAlt(std.NativeRecord27* e)
	{
		return (std.jw*)e;
	}

	internal unsafe static std.hy* CastToHyFromJxB(std.NativeRecord22* e)
	{
		return (std.hy*)e;
	}

	internal unsafe static std.kl* CastToKlFromLw(std.NativeRecord16* e)
	{
		return (std.kl*)e;
	}

	internal unsafe static std.kl* CastToKlFromLwAlt(std.NativeRecord16* e)
	{
		return (std.kl*)e;
	}

	internal unsafe static std.km* CastToKmFromLw(std.NativeRecord16* e)
	{
		return (std.km*)e;
	}

	internal unsafe static std.ko* CastToKoFromKn(std.NativeRecord23* e)
	{
		return (std.ko*)e;
	}

	internal unsafe static std.ko* CastToKoFromKnAlt(std.NativeRecord23* e)
	{
		return (std.ko*)e;
	}

	internal unsafe static std.kq* CastToKqFromKp(std.NativeRecord01* e)
	{
		return (std.kq*)e;
	}

	internal unsafe static std.kq* CastToKqFromKpAlt(std.NativeRecord01* e)
	{
		return (std.kq*)e;
	}

	internal unsafe static std.ip* CastToIpFromKp2(std.NativeRecord01* e)
	{
		return (std.ip*)e;
	}

	internal unsafe static ulong MaxCountIp(std.ip* A_0)
	{
		return 768614336404564650ul;
	}

	internal unsafe static std.kt* CastToKtFromKr(std.NativeRecord26* e)
	{
		return (std.kt*)e;
	}

	internal unsafe static std.kt* CastToKtFromKrAlt(std.NativeRecord26* e)
	{
		return (std.kt*)e;
	}

	internal unsafe static std.it* CastToItFromKrAlt(std.NativeRecord26* e)
	{
		return (std.it*)e;
	}

	/// <summary>
	/// The tag argument only selects this overload and is never read.
	/// </summary>
	internal unsafe static void MoveVoidPtrRangeTagged(std.gf* e, void** _First, void** _Last, void** _Dest, std.br __unnamed003)
	{
		UninitializedMove(_First, _Last, _Dest, (std.it*)e);
	}

	internal unsafe static ulong MaxCountIw(std.iw* A_0)
	{
		return 9223372036854775807ul;
	}

	/// <summary>
	/// Returns the pointer whose value is smaller. On a tie it returns _Left.
	/// </summary>
	internal unsafe static ulong* MaxPointerRefB(ulong* _Left, ulong* _Right)
	{
		if (*_Right >= *_Left)
		{
			return _Left;
		}
		return _Right;
	}

	internal unsafe static std.wstring* IdentityWStringArg(std.wstring* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.wstring* IdentityWString(std.wstring* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static TExplicitChannelSettings* IdentityChannelSettings(TExplicitChannelSettings* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static TExplicitChannelSettings* IdentityChannelSettingsArg(TExplicitChannelSettings* _Arg)
	{
		return _Arg;
	}

	internal unsafe static TExplicitChannelSettings* IdentityChannelSettingsPtr(TExplicitChannelSettings* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static TMediaChannelRecord* IdentityMediaRecordArg(TMediaChannelRecord* _Arg)
	{
		return _Arg;
	}

	internal unsafe static TMediaChannelRecord* IdentityMediaRecordPtr(TMediaChannelRecord* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static char** IdentityCharPtrArg(char** _Arg)
	{
		return _Arg;
	}

	internal unsafe static char** IdentityCharPtrArgB(char** _Arg)
	{
		return _Arg;
	}

	internal unsafe static char** IdentityCharPtrPtr(char** _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Copies the pointer only. The text it points to is shared, not duplicated.
	/// </summary>
	internal unsafe static void CopyCharPtr(std.hw* __unnamed000, char** _Ptr, char** e)
	{
		*_Ptr = *e;
	}

	internal unsafe static long* IdentityLongPtr(long* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static std.hy* IdentityHy(std.hy* _Val)
	{
		return _Val;
	}

	internal unsafe static byte* IdentityBytePtrArg(byte* _Arg)
	{
		return _Arg;
	}

	internal unsafe static byte* IdentityBytePtr(byte* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Copies a single byte value.
	/// </summary>
	internal unsafe static void CopyByteElement(std.im* __unnamed000, byte* _Ptr, byte* e)
	{
		*_Ptr = *e;
	}

	internal unsafe static std.eb* IdentityEb(std.eb* _Val)
	{
		return _Val;
	}

	internal unsafe static std.eb* IdentityEbArg(std.eb* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.im* IdentityIm(std.im* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Forwards to MoveResolutionRangeAlloc with e viewed under another type, and returns its
	/// result.
	/// </summary>
	internal unsafe static PluginSettingsResolution* MoveResolutionRange(std.gc* e, PluginSettingsResolution* _First, PluginSettingsResolution* _Last, PluginSettingsResolution* _Dest)
	{
		return MoveResolutionRangeAlloc(_First, _Last, _Dest, (std.ip*)e);
	}

	internal unsafe static void** IdentityVoidPtrPtr(void** _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static void** IdentityVoidPtrPtrB(void** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void** IdentityVoidPtrPtrC(void** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void** IdentityVoidPtrPtrD(void** _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Copies the pointer value only.
	/// </summary>
	internal unsafe static void CopyVoidPtr(std.it* __unnamed000, void** _Ptr, void** e)
	{
		*_Ptr = *e;
	}

	internal unsafe static std.dq* IdentityDq(std.dq* _Val)
	{
		return _Val;
	}

	internal unsafe static std.dq* IdentityDqB(std.dq* _Val)
	{
		return _Val;
	}

	internal unsafe static std.dq* IdentityDqArg(std.dq* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.iw* IdentityIwArg(std.iw* _Arg)
	{
		return _Arg;
	}

	internal unsafe static sbyte* IdentitySbytePtr(sbyte* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static std.iy* IdentityIyArg(std.iy* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.wstring* IdentityWStringArgB(std.wstring* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void NoOpImSwap(std.im* _Left, std.im* _Right)
	{
	}

	internal unsafe static char* IdentityCharPtr(char* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static void NoOpIwSwap(std.iw* _Left, std.iw* _Right)
	{
	}

	internal unsafe static void NoOpIwSwapB(std.iw* _Left, std.iw* _Right)
	{
	}

	internal unsafe static char** IdentityCharPtrPtrVal(char** _Val)
	{
		return _Val;
	}

	internal unsafe static void NoOpIwCharPtr(std.iw* __unnamed000, char** _Ptr)
	{
	}

	/// <summary>
	/// Copies the pointer only. The text is shared.
	/// </summary>
	internal unsafe static void CopyIwCharPtr(std.iw* __unnamed000, char** _Ptr, char** e)
	{
		*_Ptr = *e;
	}

	internal unsafe static std.hn* IdentityHnVal(std.hn* _Val)
	{
		return _Val;
	}

	internal unsafe static sbyte** IdentitySbytePtrPtr(sbyte** _Val)
	{
		return _Val;
	}

	internal unsafe static void NoOpIySbytePtr(std.iy* __unnamed000, sbyte** _Ptr)
	{
	}

	/// <summary>
	/// Copies the pointer only. The bytes are shared.
	/// </summary>
	internal unsafe static void CopyIySbytePtr(std.iy* __unnamed000, sbyte** _Ptr, sbyte** e)
	{
		*_Ptr = *e;
	}

	internal unsafe static std.ho* IdentityHoVal(std.ho* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// The same size split as the typed allocators: 4096 and above take AllocateLargeBlock, 1 to 4095 take
	/// AllocateRaw, 0 gives null.
	/// </summary>
	internal unsafe static void* AllocateByPolicy(ulong _Bytes)
	{
		if (_Bytes >= 4096ul)
		{
			return AllocateLargeBlock(_Bytes);
		}
		if (_Bytes != 0ul)
		{
			return AllocateRaw(_Bytes);
		}
		return null;
	}

	internal unsafe static void NoOpChannelSettingsRangeAlloc(TExplicitChannelSettings* _First, TExplicitChannelSettings* _Last, std.hs* _Al)
	{
	}

	internal unsafe static void NoOpRecordRangeAlloc(TMediaChannelRecord* _First, TMediaChannelRecord* _Last, std.hu* _Al)
	{
	}

	internal unsafe static void NoOpCharRangeAlloc(char** _First, char** _Last, std.hw* _Al)
	{
	}

	internal unsafe static void NoOpLongRangeAlloc(long* _First, long* _Last, std.km* _Al)
	{
	}

	internal unsafe static void NoOpByteRangeAlloc(byte* _First, byte* _Last, std.im* _Al)
	{
	}

	internal unsafe static void NoOpResolutionRangeAlloc(PluginSettingsResolution* _First, PluginSettingsResolution* _Last, std.ip* _Al)
	{
	}

	/// <summary>
	/// Byte size of _Count 24-byte elements, or ulong.MaxValue past the overflow limit. A count of
	/// 10 gives 240.
	/// </summary>
	internal static ulong MaxCountChannelSettings(ulong _Count)
	{
		return 768614336404564650ul >= _Count ? _Count * 24ul : ulong.MaxValue;
	}

	internal unsafe static void NoOpVoidPtrRangeAlloc(void** _First, void** _Last, std.it* _Al)
	{
	}

	/// <summary>
	/// The same rule for 8-byte elements: 10 gives 80.
	/// </summary>
	internal static ulong MaxCountLong(ulong _Count)
	{
		return 2305843009213693951ul >= _Count ? _Count * 8ul : ulong.MaxValue;
	}

	/// <summary>
	/// The same rule for 2-byte elements: 10 gives 20.
	/// </summary>
	internal static ulong MaxCountChar(ulong _Count)
	{
		return 9223372036854775807ul >= _Count ? _Count * 2ul : ulong.MaxValue;
	}

	/// <summary>
	/// Reads the stored address of each iterator and divides the byte distance by 8 with a shift,
	/// so 64 bytes apart gives 8 elements.
	/// </summary>
	internal unsafe static long CountVoidPtrRange(void*** _First, void*** _Last)
	{
		return (*(long*)_Last - *(long*)_First) >> 3;
	}

	/// <summary>
	/// Forwards to MoveChannelSettingsRangeAlloc and drops its result. MoveChannelSettingsRangeRet
	/// below returns it.
	/// </summary>
	internal unsafe static void MoveChannelSettingsRange(std.ei* e, TExplicitChannelSettings* _First, TExplicitChannelSettings* _Last, TExplicitChannelSettings* _Dest)
	{
		MoveChannelSettingsRangeAlloc(_First, _Last, _Dest, (std.hs*)e);
	}

	internal unsafe static TExplicitChannelSettings* MoveChannelSettingsRangeRet(std.ei* e, TExplicitChannelSettings* _First, TExplicitChannelSettings* _Last, TExplicitChannelSettings* _Dest)
	{
		return MoveChannelSettingsRangeAlloc(_First, _Last, _Dest, (std.hs*)e);
	}

	/// <summary>
	/// 384307168202282325 is ulong.MaxValue divided by 48 and rounded down.
	/// </summary>
	internal unsafe static ulong MaxCountChannelSettingsB(std.ei* e)
	{
		return 384307168202282325ul;
	}

	/// <summary>
	/// 48-byte elements: 384307168202282325 * 48 is the largest multiple of 48 that fits. 86
	/// elements (4128 bytes) take AllocateLargeBlock.
	/// </summary>
	internal unsafe static TExplicitChannelSettings* AllocChannelSettingsBlock(std.hs* e, ulong _Count)
	{
		ulong bytes = _Count * 48ul;
		// The check is on the count, so a wrapped product never reaches the allocator.
		if (384307168202282325ul < _Count)
		{
			bytes = ulong.MaxValue;
		}
		void* block;
		if (bytes >= 4096ul)
		{
			block = AllocateLargeBlock(bytes);
		}
		else if (bytes != 0ul)
		{
			block = AllocateRaw(bytes);
		}
		else
		{
			block = null;
		}
		return (TExplicitChannelSettings*)block;
	}

	internal unsafe static std.hs* IdentityHs(std.hs* e)
	{
		return e;
	}

	internal unsafe static void MoveRecordRange(std.ee* e, TMediaChannelRecord* _First, TMediaChannelRecord* _Last, TMediaChannelRecord* _Dest)
	{
		MoveRecordRangeAlloc(_First, _Last, _Dest, (std.hu*)e);
	}

	internal unsafe static TMediaChannelRecord* MoveRecordRangeRet(std.ee* e, TMediaChannelRecord* _First, TMediaChannelRecord* _Last, TMediaChannelRecord* _Dest)
	{
		return MoveRecordRangeAlloc(_First, _Last, _Dest, (std.hu*)e);
	}

	/// <summary>
	/// 658812288346769700 is ulong.MaxValue divided by 28 and rounded down.
	/// </summary>
	internal unsafe static ulong MaxCountRecord(std.ee* e)
	{
		return 658812288346769700ul;
	}

	/// <summary>
	/// 28-byte elements; 147 elements (4116 bytes) take AllocateLargeBlock, 146 (4088 bytes) take AllocateRaw.
	/// </summary>
	internal unsafe static TMediaChannelRecord* AllocRecordBlock(std.hu* e, ulong _Count)
	{
		ulong bytes = _Count * 28ul;
		if (658812288346769700ul < _Count)
		{
			bytes = ulong.MaxValue;
		}
		void* block;
		if (bytes >= 4096ul)
		{
			block = AllocateLargeBlock(bytes);
		}
		else if (bytes != 0ul)
		{
			block = AllocateRaw(bytes);
		}
		else
		{
			block = null;
		}
		return (TMediaChannelRecord*)block;
	}

	internal unsafe static std.hu* IdentityHu(std.hu* e)
	{
		return e;
	}

	/// <summary>
	/// Forwards to UninitializedMove and drops its result. MoveCharRangeRet returns it.
	/// </summary>
	internal unsafe static void MoveCharRange(std.et* e, char** _First, char** _Last, char** _Dest)
	{
		UninitializedMove(_First, _Last, _Dest, (std.hw*)e);
	}

	internal unsafe static char** MoveCharRangeRet(std.et* e, char** _First, char** _Last, char** _Dest)
	{
		return UninitializedMove(_First, _Last, _Dest, (std.hw*)e);
	}

	internal unsafe static ulong MaxCountCharPtr(std.et* e)
	{
		return 2305843009213693951ul;
	}

	/// <summary>
	/// 8-byte elements: 512 pointers are 4096 bytes and take AllocateLargeBlock, while 511, 4088
	/// bytes, take AllocateRaw. A count of 0 returns null.
	/// </summary>
	internal unsafe static char** AllocCharPtrBlock(std.hw* e, ulong _Count)
	{
		ulong bytes = _Count * 8ul;
		if (2305843009213693951ul < _Count)
		{
			bytes = ulong.MaxValue;
		}
		void* block;
		if (bytes >= 4096ul)
		{
			block = AllocateLargeBlock(bytes);
		}
		else if (bytes != 0ul)
		{
			block = AllocateRaw(bytes);
		}
		else
		{
			block = null;
		}
		return (char**)block;
	}

	internal unsafe static std.hw* IdentityHw(std.hw* e)
	{
		return e;
	}

	internal unsafe static void MoveLongRange(std.fn* e, long* _First, long* _Last, long* _Dest)
	{
		UninitializedMove(_First, _Last, _Dest, (std.km*)e);
	}

	internal unsafe static ulong MaxCountLongPtr(std.fn* e)
	{
		return 2305843009213693951ul;
	}

	/// <summary>
	/// The same split for 8-byte longs: 511 elements go to AllocateRaw and 512 to
	/// AllocateLargeBlock.
	/// </summary>
	internal unsafe static long* AllocLongBlock(std.km* e, ulong _Count)
	{
		ulong bytes = _Count * 8ul;
		if (2305843009213693951ul < _Count)
		{
			bytes = ulong.MaxValue;
		}
		void* block;
		if (bytes >= 4096ul)
		{
			block = AllocateLargeBlock(bytes);
		}
		else if (bytes != 0ul)
		{
			block = AllocateRaw(bytes);
		}
		else
		{
			block = null;
		}
		return (long*)block;
	}

	internal unsafe static std.km* IdentityKm(std.km* e)
	{
		return e;
	}

	/// <summary>
	/// Forwards to UninitializedMove and drops its result. MoveWStringRangeRet returns it.
	/// </summary>
	internal unsafe static void MoveWStringRange(std.ef* e, std.wstring* _First, std.wstring* _Last, std.wstring* _Dest)
	{
		UninitializedMove(_First, _Last, _Dest, (std.eh*)e);
	}

	internal unsafe static std.wstring* MoveWStringRangeRet(std.ef* e, std.wstring* _First, std.wstring* _Last, std.wstring* _Dest)
	{
		return UninitializedMove(_First, _Last, _Dest, (std.eh*)e);
	}

	/// <summary>
	/// 576460752303423487 is ulong.MaxValue divided by 32 and rounded down.
	/// </summary>
	internal unsafe static ulong MaxCountWStringEh(std.ef* e)
	{
		return 576460752303423487ul;
	}

	/// <summary>
	/// 32-byte elements; 128 of them are exactly 4096 bytes and take AllocateLargeBlock.
	/// </summary>
	internal unsafe static std.wstring* AllocWStringBlock(std.eh* e, ulong _Count)
	{
		ulong bytes = _Count * 32ul;
		if (576460752303423487ul < _Count)
		{
			bytes = ulong.MaxValue;
		}
		void* block;
		if (bytes >= 4096ul)
		{
			block = AllocateLargeBlock(bytes);
		}
		else if (bytes != 0ul)
		{
			block = AllocateRaw(bytes);
		}
		else
		{
			block = null;
		}
		return (std.wstring*)block;
	}

	internal unsafe static std.eh* IdentityEh(std.eh* e)
	{
		return e;
	}

	internal unsafe static void MoveByteRange(std.eb* e, byte* _First, byte* _Last, byte* _Dest)
	{
		UninitializedMove(_First, _Last, _Dest, (std.im*)e);
	}

	internal unsafe static byte* MoveByteRangeRet(std.eb* e, byte* _First, byte* _Last, byte* _Dest)
	{
		return UninitializedMove(_First, _Last, _Dest, (std.im*)e);
	}

	internal unsafe static ulong MaxCountByte(std.eb* e)
	{
		return 9223372036854775807ul;
	}

	/// <summary>
	/// There is no multiplication, so no overflow guard: the count already is the byte size. 4095
	/// bytes take AllocateRaw and 4096 take AllocateLargeBlock.
	/// </summary>
	internal unsafe static byte* AllocByteBlock(std.im* e, ulong _Count)
	{
		void* block;
		if (_Count >= 4096ul)
		{
			block = AllocateLargeBlock(_Count);
		}
		else if (_Count != 0ul)
		{
			block = AllocateRaw(_Count);
		}
		else
		{
			block = null;
		}
		return (byte*)block;
	}

	internal unsafe static std.im* IdentityImB(std.im* e)
	{
		return e;
	}

	internal unsafe static void** MoveVoidPtrRangeRet(std.gf* e, void** _First, void** _Last, void** _Dest)
	{
		return UninitializedMove(_First, _Last, _Dest, (std.it*)e);
	}

	internal unsafe static std.it* IdentityIt(std.it* e)
	{
		return e;
	}

	internal unsafe static std.iw* IdentityIwB(std.iw* e)
	{
		return e;
	}

	internal unsafe static std.iy* IdentityIyB(std.iy* e)
	{
		return e;
	}

	internal unsafe static ulong MaxCountEh(std.eh* A_0)
	{
		return 576460752303423487ul;
	}

	/// <summary>
	/// Returns the same address under another type, with no offset applied.
	/// </summary>
	internal unsafe static std.eh* CastToEhFromEg(std.eg* e)
	{
		return (std.eh*)e;
	}

	internal unsafe static ulong MaxCountHs(std.hs* A_0)
	{
		return 384307168202282325ul;
	}

	internal unsafe static std.hs* CastToHsFromHr(std.hr* e)
	{
		return (std.hs*)e;
	}

	internal unsafe static void MoveChannelSettingsRangeTagged(std.ei* e, TExplicitChannelSettings* _First, TExplicitChannelSettings* _Last, TExplicitChannelSettings* _Dest, std.br __unnamed003)
	{
		MoveChannelSettingsRangeAlloc(_First, _Last, _Dest, (std.hs*)e);
	}

	internal unsafe static ulong MaxCountHu(std.hu* A_0)
	{
		return 658812288346769700ul;
	}

	internal unsafe static std.hu* CastToHuFromHt(std.ht* e)
	{
		return (std.hu*)e;
	}

	internal unsafe static void MoveRecordRangeTagged(std.ee* e, TMediaChannelRecord* _First, TMediaChannelRecord* _Last, TMediaChannelRecord* _Dest, std.br __unnamed003)
	{
		MoveRecordRangeAlloc(_First, _Last, _Dest, (std.hu*)e);
	}

	internal unsafe static ulong MaxCountHw(std.hw* A_0)
	{
		return 2305843009213693951ul;
	}

	internal unsafe static std.hw* CastToHwFromHv(std.hv* e)
	{
		return (std.hw*)e;
	}

	internal unsafe static void MoveCharRangeTagged(std.et* e, char** _First, char** _Last, char** _Dest, std.br __unnamed003)
	{
		UninitializedMove(_First, _Last, _Dest, (std.hw*)e);
	}

	internal unsafe static ulong MaxCountKm(std.km* A_0)
	{
		return 2305843009213693951ul;
	}

	internal unsafe static std.km* CastToKmFromIk(std.ik* e)
	{
		return (std.km*)e;
	}

	internal unsafe static void MoveLongRangeTagged(std.fn* e, long* _First, long* _Last, long* _Dest, std.br __unnamed003)
	{
		UninitializedMove(_First, _Last, _Dest, (std.km*)e);
	}

	internal unsafe static void MoveWStringRangeTagged(std.ef* e, std.wstring* _First, std.wstring* _Last, std.wstring* _Dest, std.br __unnamed003)
	{
		UninitializedMove(_First, _Last, _Dest, (std.eh*)e);
	}

	internal unsafe static ulong MaxCountIm(std.im* A_0)
	{
		return ulong.MaxValue;
	}

	internal unsafe static std.im* CastToImFromIl(std.il* e)
	{
		return (std.im*)e;
	}

	internal unsafe static void MoveByteRangeTagged(std.eb* e, byte* _First, byte* _Last, byte* _Dest, std.br __unnamed003)
	{
		UninitializedMove(_First, _Last, _Dest, (std.im*)e);
	}

	internal unsafe static std.hn._Bxty* IdentityHnBxty(std.hn._Bxty* e)
	{
		return e;
	}

	internal unsafe static std.ho._Bxty* IdentityHoBxty(std.ho._Bxty* e)
	{
		return e;
	}

	internal unsafe static std.eh* CastToEhFromHp(std.NativeRecord21* e)
	{
		return (std.eh*)e;
	}

	internal unsafe static std.hs* CastToHsFromJrAlt(std.NativeRecord02* e)
	{
		return (std.hs*)e;
	}

	internal unsafe static std.hu* CastToHuFromJtAlt(std.NativeRecord13* e)
	{
		return (std.hu*)e;
	}

	internal unsafe static std.hw* CastToHwFromJvAlt(std.NativeRecord27* e)
	{
		return (std.hw*)e;
	}

	internal unsafe static std.km* CastToKmFromLwAlt(std.NativeRecord16* e)
	{
		return (std.km*)e;
	}

	internal unsafe static std.im* CastToImFromKn2(std.NativeRecord23* e)
	{
		return (std.im*)e;
	}

	internal unsafe static std.im* IdentityImArg(std.im* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.ip* IdentityIpArg(std.ip* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The tag and unused-parameter values are empty markers that select the overload of UninitializedMove; they
	/// carry no data.
	/// </summary>
	internal unsafe static PluginSettingsResolution* MoveResolutionRangeAlloc(PluginSettingsResolution* _First, PluginSettingsResolution* _Last, PluginSettingsResolution* _Dest, std.ip* _Al)
	{
		std._Unused_parameter unused = default(std._Unused_parameter);
		std._General_ptr_iterator_tag tag = default(std._General_ptr_iterator_tag);
		return UninitializedMove(_First, _Last, _Dest, _Al, tag, unused);
	}

	/// <summary>
	/// Divides the byte distance by the 24-byte element size, so 72 bytes apart gives 3 elements.
	/// </summary>
	internal unsafe static long CountResolutionRange(PluginSettingsResolution** _First, PluginSettingsResolution** _Last)
	{
		return (*(long*)_Last - *(long*)_First) / 24L;
	}

	internal unsafe static std.iw* IdentityIwArgB(std.iw* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.iy* IdentityIyArgB(std.iy* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void NoOpImSwapTagged(std.im* _Left, std.im* _Right, std.br __unnamed002)
	{
	}

	internal unsafe static void NoOpIwSwapTagged(std.iw* _Left, std.iw* _Right, std.br __unnamed002)
	{
	}

	internal unsafe static void NoOpIwSwapTaggedB(std.iw* A_0, std.iw* A_1, std.cn A_2)
	{
	}

	internal unsafe static char** IdentityCharPtrArgC(char** _Arg)
	{
		return _Arg;
	}

	internal unsafe static sbyte** IdentitySbytePtrArg(sbyte** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void NoOpChannelSettingsRangeTagged(TExplicitChannelSettings* A_0, TExplicitChannelSettings* A_1, std.hs* A_2, std.br A_3)
	{
	}

	internal unsafe static void NoOpRecordRangeTagged(TMediaChannelRecord* A_0, TMediaChannelRecord* A_1, std.hu* A_2, std.br A_3)
	{
	}

	internal unsafe static void NoOpCharRangeTagged(char** A_0, char** A_1, std.hw* A_2, std.br A_3)
	{
	}

	internal unsafe static void NoOpLongRangeTagged(long* A_0, long* A_1, std.km* A_2, std.br A_3)
	{
	}

	internal unsafe static void NoOpByteRangeTagged(byte* A_0, byte* A_1, std.im* A_2, std.br A_3)
	{
	}

	internal unsafe static void NoOpResolutionRangeTagged(PluginSettingsResolution* A_0, PluginSettingsResolution* A_1, std.ip* A_2, std.br A_3)
	{
	}

	internal unsafe static void NoOpVoidPtrRangeTagged(void** A_0, void** A_1, std.it* A_2, std.br A_3)
	{
	}

	internal unsafe static void** IdentityVoidPtrPtrE(void** _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// The tag is never read. The count is the byte distance shifted right by 3, that is divided by
	/// 8.
	/// </summary>
	internal unsafe static long CountVoidPtrRangeTag(void*** _First, void*** _Last, std.random_access_iterator_tag __unnamed002)
	{
		return (*(long*)_Last - *(long*)_First) >> 3;
	}

	internal unsafe static void** IdentityVoidPtrSrc(void** _Src, long __unnamed001)
	{
		return _Src;
	}

	internal unsafe static std._Really_trivial_ptr_iterator_tag* IdentityReallyTrivialTag(std._Really_trivial_ptr_iterator_tag* e, void*** A_0, void*** A_1)
	{
		return e;
	}

	internal unsafe static void AssignVoidPtrIt(void*** _It, void** _UIt)
	{
		*_It = _UIt;
	}

	/// <summary>
	/// Uses the same tag-driven forwarding as MoveResolutionRangeAlloc, here for 48-byte elements.
	/// </summary>
	internal unsafe static TExplicitChannelSettings* MoveChannelSettingsRangeAlloc(TExplicitChannelSettings* _First, TExplicitChannelSettings* _Last, TExplicitChannelSettings* _Dest, std.hs* _Al)
	{
		std._Unused_parameter unused = default(std._Unused_parameter);
		std._General_ptr_iterator_tag tag = default(std._General_ptr_iterator_tag);
		return UninitializedMove(_First, _Last, _Dest, _Al, tag, unused);
	}

	/// <summary>
	/// Divides by 48, so 96 bytes apart gives 2 elements.
	/// </summary>
	internal unsafe static long CountChannelSettingsRange(TExplicitChannelSettings** _First, TExplicitChannelSettings** _Last)
	{
		return (*(long*)_Last - *(long*)_First) / 48L;
	}

	/// <summary>
	/// Gives 144 for 3 elements, and ulong.MaxValue above the 48-byte limit.
	/// </summary>
	internal static ulong MaxCountChannelSettingsC(ulong _Count)
	{
		return 384307168202282325ul >= _Count ? _Count * 48ul : ulong.MaxValue;
	}

	/// <summary>
	/// Uses the same tag-driven forwarding for 28-byte records.
	/// </summary>
	internal unsafe static TMediaChannelRecord* MoveRecordRangeAlloc(TMediaChannelRecord* _First, TMediaChannelRecord* _Last, TMediaChannelRecord* _Dest, std.hu* _Al)
	{
		std._Unused_parameter unused = default(std._Unused_parameter);
		std._General_ptr_iterator_tag tag = default(std._General_ptr_iterator_tag);
		return UninitializedMove(_First, _Last, _Dest, _Al, tag, unused);
	}

	/// <summary>
	/// Divides by 28, so 84 bytes apart gives 3 elements.
	/// </summary>
	internal unsafe static long CountRecordRange(TMediaChannelRecord** _First, TMediaChannelRecord** _Last)
	{
		return (*(long*)_Last - *(long*)_First) / 28L;
	}

	/// <summary>
	/// Gives 84 for 3 elements, and ulong.MaxValue above the 28-byte limit.
	/// </summary>
	internal static ulong MaxCountRecordB(ulong _Count)
	{
		return 658812288346769700ul >= _Count ? _Count * 28ul : ulong.MaxValue;
	}

	/// <summary>
	/// The shift by 3 divides by the 8-byte pointer size.
	/// </summary>
	internal unsafe static long CountCharPtrRange(char*** _First, char*** _Last)
	{
		return (*(long*)_Last - *(long*)_First) >> 3;
	}

	internal unsafe static long CountLongPtrRange(long** _First, long** _Last)
	{
		return (*(long*)_Last - *(long*)_First) >> 3;
	}

	/// <summary>
	/// Gives 128 for 4 elements, and ulong.MaxValue above the 32-byte limit.
	/// </summary>
	internal static ulong MaxCountWStringB(ulong _Count)
	{
		return 576460752303423487ul >= _Count ? _Count * 32ul : ulong.MaxValue;
	}

	/// <summary>
	/// The shift by 5 divides by 32, so 128 bytes apart gives 4 strings.
	/// </summary>
	internal unsafe static long CountWStringRange(std.wstring** _First, std.wstring** _Last)
	{
		return (*(long*)_Last - *(long*)_First) >> 5;
	}

	/// <summary>
	/// Elements are one byte, so the byte distance is the count itself.
	/// </summary>
	internal unsafe static long CountBytePtrRange(byte** _First, byte** _Last)
	{
		return *(long*)_Last - *(long*)_First;
	}

	internal unsafe static std._Unused_parameter* IdentityUnusedParam(std._Unused_parameter* e, std.br* A_0)
	{
		return e;
	}

	internal unsafe static PluginSettingsResolution* IdentityResolutionPtr(PluginSettingsResolution* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static long CountResolutionRangeTag(PluginSettingsResolution** _First, PluginSettingsResolution** _Last, std.random_access_iterator_tag __unnamed002)
	{
		return (*(long*)_Last - *(long*)_First) / 24L;
	}

	internal unsafe static PluginSettingsResolution* IdentityResolutionSrc(PluginSettingsResolution* _Src, long __unnamed001)
	{
		return _Src;
	}

	internal unsafe static std._Trivially_copyable_ptr_iterator_tag* IdentityTriviallyCopyableTag(std._Trivially_copyable_ptr_iterator_tag* e, PluginSettingsResolution** A_0, PluginSettingsResolution** A_1)
	{
		return e;
	}

	internal unsafe static void AssignResolutionIt(PluginSettingsResolution** _It, PluginSettingsResolution* _UIt)
	{
		*_It = _UIt;
	}

	internal unsafe static TExplicitChannelSettings* IdentityChannelSettingsPtrB(TExplicitChannelSettings* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static long CountChannelSettingsRangeTag(TExplicitChannelSettings** _First, TExplicitChannelSettings** _Last, std.random_access_iterator_tag __unnamed002)
	{
		return (*(long*)_Last - *(long*)_First) / 48L;
	}

	internal unsafe static TExplicitChannelSettings* IdentityChannelSettingsSrc(TExplicitChannelSettings* _Src, long __unnamed001)
	{
		return _Src;
	}

	internal unsafe static std._Trivially_copyable_ptr_iterator_tag* IdentityTriviallyCopyableTagB(std._Trivially_copyable_ptr_iterator_tag* e, TExplicitChannelSettings** A_0, TExplicitChannelSettings** A_1)
	{
		return e;
	}

	internal unsafe static void AssignChannelSettingsIt(TExplicitChannelSettings** _It, TExplicitChannelSettings* _UIt)
	{
		*_It = _UIt;
	}

	internal unsafe static TMediaChannelRecord* IdentityMediaRecordPtrB(TMediaChannelRecord* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static long CountRecordRangeTag(TMediaChannelRecord** _First, TMediaChannelRecord** _Last, std.random_access_iterator_tag __unnamed002)
	{
		return (*(long*)_Last - *(long*)_First) / 28L;
	}

	internal unsafe static TMediaChannelRecord* IdentityMediaRecordSrc(TMediaChannelRecord* _Src, long __unnamed001)
	{
		return _Src;
	}

	internal unsafe static std._Trivially_copyable_ptr_iterator_tag* IdentityTriviallyCopyableTagC(std._Trivially_copyable_ptr_iterator_tag* e, TMediaChannelRecord** A_0, TMediaChannelRecord** A_1)
	{
		return e;
	}

	internal unsafe static void AssignRecordIt(TMediaChannelRecord** _It, TMediaChannelRecord* _UIt)
	{
		*_It = _UIt;
	}

	internal unsafe static char** IdentityCharPtrPtrB(char** _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static long CountCharPtrRangeTag(char*** _First, char*** _Last, std.random_access_iterator_tag __unnamed002)
	{
		return (*(long*)_Last - *(long*)_First) >> 3;
	}

	internal unsafe static char** IdentityCharPtrSrc(char** _Src, long __unnamed001)
	{
		return _Src;
	}

	internal unsafe static std._Really_trivial_ptr_iterator_tag* IdentityReallyTrivialTagB(std._Really_trivial_ptr_iterator_tag* e, char*** A_0, char*** A_1)
	{
		return e;
	}

	internal unsafe static void AssignCharPtrIt(char*** _It, char** _UIt)
	{
		*_It = _UIt;
	}

	internal unsafe static long* IdentityLongPtrB(long* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static long CountLongPtrRangeTag(long** _First, long** _Last, std.random_access_iterator_tag __unnamed002)
	{
		return (*(long*)_Last - *(long*)_First) >> 3;
	}

	internal unsafe static long* IdentityLongSrc(long* _Src, long __unnamed001)
	{
		return _Src;
	}

	internal unsafe static std._Really_trivial_ptr_iterator_tag* IdentityReallyTrivialTagC(std._Really_trivial_ptr_iterator_tag* e, long** A_0, long** A_1)
	{
		return e;
	}

	internal unsafe static void AssignLongPtrIt(long** _It, long* _UIt)
	{
		*_It = _UIt;
	}

	internal unsafe static std.wstring* IdentityWStringPtr(std.wstring* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static long CountWStringRangeTag(std.wstring** _First, std.wstring** _Last, std.random_access_iterator_tag __unnamed002)
	{
		return (*(long*)_Last - *(long*)_First) >> 5;
	}

	internal unsafe static std.wstring* IdentityWStringSrc(std.wstring* _Src, long __unnamed001)
	{
		return _Src;
	}

	internal unsafe static void AssignWStringIt(std.wstring** _It, std.wstring* _UIt)
	{
		*_It = _UIt;
	}

	internal unsafe static byte* IdentityBytePtrB(byte* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static long CountByteRangeTag(byte** _First, byte** _Last, std.random_access_iterator_tag __unnamed002)
	{
		return *(long*)_Last - *(long*)_First;
	}

	internal unsafe static byte* IdentityByteSrc(byte* _Src, long __unnamed001)
	{
		return _Src;
	}

	internal unsafe static std._Really_trivial_ptr_iterator_tag* IdentityReallyTrivialTagD(std._Really_trivial_ptr_iterator_tag* e, byte** A_0, byte** A_1)
	{
		return e;
	}

	internal unsafe static void AssignByteIt(byte** _It, byte* _UIt)
	{
		*_It = _UIt;
	}

	internal unsafe static void ResetNm(std.nm* e)
	{
	}

	internal unsafe static void ResetNn(std.nn* e)
	{
	}

	internal unsafe static void ResetNo(std.no* e)
	{
	}

	internal unsafe static TExplicitChannelSettings* IdentityChannelSettingsArgB(TExplicitChannelSettings* _Arg)
	{
		return _Arg;
	}

	internal unsafe static TMediaChannelRecord* IdentityMediaRecordArgB(TMediaChannelRecord* _Arg)
	{
		return _Arg;
	}

	internal unsafe static PluginSettingsResolution* IdentityResolutionPtrB(PluginSettingsResolution* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static PluginSettingsResolution* IdentityResolutionArg(PluginSettingsResolution* _Arg)
	{
		return _Arg;
	}

	internal unsafe static TExplicitChannelSettings* IdentityChannelSettingsArgC(TExplicitChannelSettings* _Arg)
	{
		return _Arg;
	}

	internal unsafe static TMediaChannelRecord* IdentityMediaRecordArgC(TMediaChannelRecord* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.wstring* IdentityWStringArgC(std.wstring* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Hands construction of the new string to CopyConstructString, unlike the pointer copies
	/// above, which only copy an address.
	/// </summary>
	internal unsafe static void CopyWStringElement(std.eh* __unnamed000, std.wstring* _Ptr, std.wstring* e)
	{
		CopyConstructString(_Ptr, e);
	}

	internal unsafe static void CommitBgjState()
	{
		bgj = bgl;
	}

	internal unsafe static void CommitBgnState()
	{
		bgn = bgo;
	}

	internal unsafe static void RegisterExitHandlerB()
	{
		_atexit_m(&cuy);
	}

	/// <summary>
	/// A false result from the library's start-up call throws through ThrowNativeFailure.
	/// </summary>
	internal unsafe static void InitializeDllOrFail(HWND__* AppHandle)
	{
		if (!GMP_InitializeMediaPlayerDLL(AppHandle))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// DisableStyling is passed through unchanged.
	/// </summary>
	internal unsafe static void InitializeDllExOrFail(HWND__* AppHandle, [MarshalAs(UnmanagedType.U1)] bool DisableStyling)
	{
		if (!GMP_InitializeMediaPlayerDLLEx(AppHandle, DisableStyling))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// A false result from shutdown throws, just as a failed start-up does.
	/// </summary>
	internal static void DeinitializeDllOrFail()
	{
		if (!GMP_DeInitializeMediaPlayerDLL())
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// The connection, type and notification record are forwarded unchanged.
	/// </summary>
	internal unsafe static void SetPlcNotificationOrFail(TElleviaServer* AConnection, TElleviaPlcNotificationType ANotificationType, TElleviaPlcNotification* ANotification)
	{
		if (!GMP_SetPLCNotification(AConnection, ANotificationType, ANotification))
		{
			ThrowNativeFailure();
		}
	}

	/// <summary>
	/// Stores a GCHandle for the delegate in the wrapper's first 8 bytes. MegReaderProgressCB reads
	/// that same layout when the wrapper is passed as Instance.
	/// </summary>
	internal unsafe static ElleviaMegReaderProgressCallbackWrapper* SetMegReaderCallback(ElleviaMegReaderProgressCallbackWrapper* e, ElleviaMegReaderProgressDelegate delegateInstance)
	{
		IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(delegateInstance));
		*(void**)e = handle.ToPointer();
		return e;
	}

	/// <summary>
	/// Treats the wrapper as a progress slot and resolves its delegate.
	/// </summary>
	internal unsafe static ElleviaMegReaderProgressDelegate GetMegReaderCallback(ElleviaMegReaderProgressCallbackWrapper* e)
	{
		return GetMegReaderDelegate((MegReaderProgressSlot*)e);
	}

	/// <summary>
	/// A null Instance returns true without calling anything. Otherwise Instance must be a slot
	/// filled by SetMegReaderCallback or AllocMegReaderDelegate, and its delegate decides the
	/// result from Position and TotalSize.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool MegReaderProgressCB(void* Instance, ulong Position, ulong TotalSize)
	{
		if (Instance != null)
		{
			return GetMegReaderDelegate((MegReaderProgressSlot*)Instance)(Position, TotalSize);
		}
		return true;
	}

	/// <summary>
	/// Frees the handle and zeroes the wrapper's slot. After that, MegReaderProgressCB must not
	/// receive this wrapper.
	/// </summary>
	internal unsafe static void ReleaseMegReaderCallback(ElleviaMegReaderProgressCallbackWrapper* e)
	{
		FreeMegReaderDelegate((MegReaderProgressSlot*)e);
	}

	[SecuritySafeCritical]
	internal unsafe static ElleviaMegReaderProgressDelegate GetMegReaderDelegate(MegReaderProgressSlot* e)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)e));
		return (ElleviaMegReaderProgressDelegate)handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeMegReaderDelegate(MegReaderProgressSlot* e)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)e));
		handle.Free();
		*(long*)e = 0L;
	}

	internal unsafe static MegReaderProgressSlot* AllocMegReaderDelegate(MegReaderProgressSlot* e, ElleviaMegReaderProgressDelegate t)
	{
		IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(t));
		*(void**)e = handle.ToPointer();
		return e;
	}

	/// <summary>
	/// Returns true when the two stored addresses differ.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EqualsDelegateIter(std.qw* e, std.qw* _Right)
	{
		return *(long*)e != *(long*)_Right;
	}

	/// <summary>
	/// Moves one 80-byte element forward, the element size used by AllocRecordExBlock.
	/// </summary>
	internal unsafe static std.qx* AdvancePtr80(std.qx* e)
	{
		*(long*)e = *(long*)e + 80L;
		return e;
	}

	internal unsafe static TMediaChannelRecordEx* GetRecordExPtr(std.qx* e)
	{
		return *(TMediaChannelRecordEx**)e;
	}

	internal unsafe static std.qx* CopyRecordExPtr(std.ew* e, std.qx* p)
	{
		*(long*)p = *(long*)e;
		return p;
	}

	internal unsafe static void SetRecordExPtr(std.ew* e, TMediaChannelRecordEx* _Val)
	{
		ReplaceBlock(e, _Val);
	}

	internal unsafe static void ResetRecordEx(std.ew* e)
	{
		FreeBlock(e);
	}

	/// <summary>
	/// Returns true only when both stored addresses are equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NotEqualsIterator(std.qw* e, std.qw* _Right)
	{
		return *(long*)e == *(long*)_Right;
	}

	/// <summary>
	/// Moves one 80-byte element forward.
	/// </summary>
	internal unsafe static std.qw* AdvanceIterator80(std.qw* e)
	{
		*(long*)e = *(long*)e + 80L;
		return e;
	}

	internal unsafe static TMediaChannelRecordEx* GetRecordExVal(std.qw* e)
	{
		return *(TMediaChannelRecordEx**)e;
	}

	/// <summary>
	/// Stores _Parg and ignores _Pvector.
	/// </summary>
	internal unsafe static std.qx* ConstructRecordEx(std.qx* e, TMediaChannelRecordEx* _Parg, std._Container_base0* _Pvector)
	{
		*(TMediaChannelRecordEx**)e = _Parg;
		return e;
	}

	internal unsafe static TMediaChannelRecordEx** GetRecordExPtrPtr(std.ia* e)
	{
		return (TMediaChannelRecordEx**)e;
	}

	internal unsafe static std.jz* CastToJzFromIa(std.ia* e)
	{
		return (std.jz*)e;
	}

	internal unsafe static std.ib* CastToIbFromIa(std.ia* e)
	{
		return (std.ib*)e;
	}

	internal unsafe static void ResetIa(std.ia* e)
	{
	}

	internal unsafe static void NoOpRecordExCopy(std.ew* e, TMediaChannelRecordEx* A_0, TMediaChannelRecordEx* A_1)
	{
	}

	internal unsafe static std.jz* CastToJzFromJy(std.NativeRecord14* e)
	{
		return (std.jz*)e;
	}

	internal unsafe static std.ib* CastToIbFromJy(std.NativeRecord14* e)
	{
		return (std.ib*)e;
	}

	internal unsafe static void NoOpIteratorCopy(std.qw* e, std.qw* _Right)
	{
	}

	internal unsafe static std.qw* ConstructIteratorEx(std.qw* e, TMediaChannelRecordEx* _Parg, std._Container_base0* _Pvector)
	{
		*(TMediaChannelRecordEx**)e = _Parg;
		return e;
	}

	internal unsafe static TMediaChannelRecordEx** GetRecordExPtrPtrAlt(std.ia* e)
	{
		return (TMediaChannelRecordEx**)e;
	}

	internal unsafe static std.jz* CastToJzFromIaAlt(std.ia* e)
	{
		return (std.jz*)e;
	}

	internal unsafe static std.jz* CastToJzFromJyAlt(std.NativeRecord14* e)
	{
		return (std.jz*)e;
	}

	internal unsafe static std.jz* IdentityJz(std.jz* _Val)
	{
		return _Val;
	}

	internal unsafe static TMediaChannelRecordEx* IdentityRecordExArg(TMediaChannelRecordEx* _Arg)
	{
		return _Arg;
	}

	internal unsafe static TMediaChannelRecordEx* IdentityRecordExPtr(TMediaChannelRecordEx* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Hands construction of the new record to CopyConstructRecordEx.
	/// </summary>
	internal unsafe static void CopyRecordExElement(std.ib* __unnamed000, TMediaChannelRecordEx* _Ptr, TMediaChannelRecordEx* e)
	{
		CopyConstructRecordEx(_Ptr, e);
	}

	internal unsafe static void MoveRecordExRange(std.ew* e, TMediaChannelRecordEx* _First, TMediaChannelRecordEx* _Last, TMediaChannelRecordEx* _Dest)
	{
		UninitializedMove(_First, _Last, _Dest, (std.ib*)e);
	}

	internal unsafe static TMediaChannelRecordEx* MoveRecordExRangeRet(std.ew* e, TMediaChannelRecordEx* _First, TMediaChannelRecordEx* _Last, TMediaChannelRecordEx* _Dest)
	{
		return UninitializedMove(_First, _Last, _Dest, (std.ib*)e);
	}

	/// <summary>
	/// 230584300921369395 is ulong.MaxValue divided by 80 and rounded down.
	/// </summary>
	internal unsafe static ulong MaxCountRecordEx(std.ew* e)
	{
		return 230584300921369395ul;
	}

	/// <summary>
	/// 80-byte elements; 52 elements (4160 bytes) take AllocateLargeBlock, 51 (4080 bytes) take AllocateRaw.
	/// </summary>
	internal unsafe static TMediaChannelRecordEx* AllocRecordExBlock(std.ib* e, ulong _Count)
	{
		ulong bytes = _Count * 80ul;
		if (230584300921369395ul < _Count)
		{
			bytes = ulong.MaxValue;
		}
		void* block;
		if (bytes >= 4096ul)
		{
			block = AllocateLargeBlock(bytes);
		}
		else if (bytes != 0ul)
		{
			block = AllocateRaw(bytes);
		}
		else
		{
			block = null;
		}
		return (TMediaChannelRecordEx*)block;
	}

	internal unsafe static std.ib* IdentityIbArg(std.ib* e)
	{
		return e;
	}

	internal unsafe static ulong MaxCountIb(std.ib* A_0)
	{
		return 230584300921369395ul;
	}

	internal unsafe static std.ib* CastToIbFromIaB(std.ia* e)
	{
		return (std.ib*)e;
	}

	internal unsafe static void MoveRecordExRangeTagged(std.ew* e, TMediaChannelRecordEx* _First, TMediaChannelRecordEx* _Last, TMediaChannelRecordEx* _Dest, std.br __unnamed003)
	{
		UninitializedMove(_First, _Last, _Dest, (std.ib*)e);
	}

	internal unsafe static std.ib* CastToIbFromJyB(std.NativeRecord14* e)
	{
		return (std.ib*)e;
	}

	/// <summary>
	/// Divides by 80, so 160 bytes apart gives 2 records.
	/// </summary>
	internal unsafe static long CountRecordExRange(TMediaChannelRecordEx** _First, TMediaChannelRecordEx** _Last)
	{
		return (*(long*)_Last - *(long*)_First) / 80L;
	}

	/// <summary>
	/// Gives 160 for 2 records, and ulong.MaxValue above the 80-byte limit.
	/// </summary>
	internal static ulong MaxCountRecordExB(ulong _Count)
	{
		return 230584300921369395ul >= _Count ? _Count * 80ul : ulong.MaxValue;
	}

	/// <summary>
	/// Passes 0 as the second argument of DestroyRecordEx.
	/// </summary>
	internal unsafe static void ResetIbRecordEx(std.ib* __unnamed000, TMediaChannelRecordEx* _Ptr)
	{
		DestroyRecordEx(_Ptr, 0u);
	}

	internal unsafe static TMediaChannelRecordEx* IdentityRecordExPtrB(TMediaChannelRecordEx* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static long CountRecordExRangeTag(TMediaChannelRecordEx** _First, TMediaChannelRecordEx** _Last, std.random_access_iterator_tag __unnamed002)
	{
		return (*(long*)_Last - *(long*)_First) / 80L;
	}

	internal unsafe static TMediaChannelRecordEx* IdentityRecordExSrc(TMediaChannelRecordEx* _Src, long __unnamed001)
	{
		return _Src;
	}

	internal unsafe static void AssignRecordExIt(TMediaChannelRecordEx** _It, TMediaChannelRecordEx* _UIt)
	{
		*_It = _UIt;
	}

	internal unsafe static TMediaChannelRecordEx* IdentityRecordExArgB(TMediaChannelRecordEx* _Arg)
	{
		return _Arg;
	}

	internal unsafe static TMediaChannelRecordEx* IdentityRecordExArgC(TMediaChannelRecordEx* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void CopyRecordExElementB(std.ib* __unnamed000, TMediaChannelRecordEx* _Ptr, TMediaChannelRecordEx* e)
	{
		CopyConstructRecordEx(_Ptr, e);
	}

	internal unsafe static void CommitBkqState()
	{
		bkq = bks;
	}

	internal unsafe static void CommitBkuState()
	{
		bku = bkv;
	}

	/// <summary>
	/// Keeps the low 48 bits of the stored value, since 281474976710655 is 2^48 - 1, and clears the
	/// top 16.
	/// </summary>
	internal unsafe static long MaskTimeBits(TGLibDateTime* e)
	{
		return *(long*)e & 281474976710655L;
	}

	internal unsafe static void RegisterExitHandlerC()
	{
		_atexit_m(&cyn);
	}

	/// <summary>
	/// Converts s with Marshal.StringToHGlobalAnsi and keeps the pointer in e's first 8 bytes. A
	/// null s stores a null pointer.
	/// </summary>
	internal unsafe static StringToAnsiChar* StringToAnsi(StringToAnsiChar* e, string s)
	{
		IntPtr ansi = Marshal.StringToHGlobalAnsi(s);
		*(void**)e = ansi.ToPointer();
		return e;
	}

	/// <summary>
	/// Frees the block but leaves its address in e, so GetAnsiCharPtr may only be used before this
	/// call.
	/// </summary>
	internal unsafe static void FreeAnsiString(StringToAnsiChar* e)
	{
		Marshal.FreeHGlobal(new IntPtr(*(long*)e));
	}

	internal unsafe static sbyte* GetAnsiCharPtr(StringToAnsiChar* e)
	{
		return *(sbyte**)e;
	}

	/// <summary>
	/// Always throws, carrying both the original failure and the one raised while cleaning up after
	/// it.
	/// </summary>
	internal static void ThrowHandlerException(Exception innerException, Exception nestedException)
	{
		throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void ThrowModuleLoadException(string errorMessage)
	{
		throw new CrtImplementationDetails.ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadExceptionWithInner(string errorMessage, Exception innerException)
	{
		throw new CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
	}

	/// <summary>
	/// Adds the handler to the module uninitializer's list. FailedUnloadRegistration uses this for
	/// OnUnloadEvent.
	/// </summary>
	internal static void AddUninitializeHandler(EventHandler handler)
	{
		CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	/// <summary>
	/// True only when the stored reason is greater than 1. Reasons 0 and 1 give false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		return __scrt_native_dllmain_reason > 1u;
	}

	/// <summary>
	/// Ignores cookie and always returns 0. The KeepAlive call only touches a boxed constant.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static int KeepAliveCookie(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NeedsInitialization()
	{
		// Initialization is needed when the per-process part is not yet initialized, or when the
		// native part is not, and native startup has not begun.
		return (HasPerProcess() && !initializedPerProcess) || (HasNative() && !initializedNative && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetInitFlag()
	{
		return blr;
	}

	internal static void ClearUnloadCount()
	{
		unloadPending = 0;
	}

	internal static void ClearModuleMark()
	{
		unloadGuard = 0;
	}

	internal static void ClearInitFlag()
	{
		startupComplete = false;
	}

	internal static void ResetProcessProgress()
	{
		processExitProgress = CrtImplementationDetails.Progress.NotStarted;
	}

	internal static void ResetAppDomainProgress()
	{
		appExitProgress = CrtImplementationDetails.Progress.NotStarted;
	}

	internal static void ResetThreadProgress()
	{
		threadExitProgress = CrtImplementationDetails.Progress.NotStarted;
	}

	internal static void ResetDomainProgress()
	{
		domainExitProgress = CrtImplementationDetails.Progress.NotStarted;
	}

	/// <summary>
	/// The slot message is set before InitializeDefaultDomain runs, so a failure inside it reports this
	/// default-appdomain text.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static void FailedDefaultAppDomainInit(CrtImplementationDetails.LanguageSupport* e)
	{
		SetSlotString((StringSlot*)e, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		InitializeDefaultDomain();
	}

	/// <summary>
	/// Sets the failure text first, so if registering OnUnloadEvent throws, the slot already holds
	/// the unload-registration message.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FailedUnloadRegistration(CrtImplementationDetails.LanguageSupport* e)
	{
		SetSlotString((StringSlot*)e, "The C++ module failed to load during registration for the unload events.\n");
		AddUninitializeHandler(new EventHandler(OnUnloadEvent));
	}

	[SecurityCritical]
	internal static void RunAppExitCallback()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Order matters: exit callbacks run first, and _cexit runs only if initializedNativeFromCctor is set. After that the
	/// startup state is reset to uninitialized, so a later load starts native startup again.
	/// </summary>
	[SecurityCritical]
	internal unsafe static int NativeShutdownCookie(void* cookie)
	{
		_exit_callback();
		initializedPerProcess = false;
		if (initializedNativeFromCctor)
		{
			_cexit();
			__scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
			initializedNativeFromCctor = false;
		}
		initializedNative = false;
		return 0;
	}

	/// <summary>
	/// Runs from unload events. It acts only when an unload is pending, and the exchange on
	/// unloadGuard lets just the first caller through. The domain counter domainCount drops once per
	/// module; the domain that brings it to zero also runs UninitializeDefaultDomain.
	/// </summary>
	[SecurityCritical]
	[PrePrepareMethod]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void OnUnloadEvent(object A_0, EventArgs A_1)
	{
		if (unloadPending != 0 && Interlocked.Exchange(ref unloadGuard, 1) == 0)
		{
			bool lastDomain = Interlocked.Decrement(ref domainCount) == 0;
			RunAppExitCallback();
			if (lastDomain)
			{
				UninitializeDefaultDomain();
			}
		}
	}

	/// <summary>
	/// Undoes the domain count taken by LoadCppModuleOrFail and runs the same teardown as
	/// OnUnloadEvent. If that teardown throws, ThrowHandlerException reports it together with
	/// innerException, so the first failure is kept.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void HandleUnloadFailure(CrtImplementationDetails.LanguageSupport* e, Exception innerException)
	{
		try
		{
			bool lastDomain = Interlocked.Decrement(ref domainCount) == 0;
			RunAppExitCallback();
			if (lastDomain)
			{
				UninitializeDefaultDomain();
			}
		}
		catch (Exception nestedException)
		{
			ThrowHandlerException(innerException, nestedException);
		}
		catch
		{
			ThrowHandlerException(innerException, null);
		}
	}

	/// <summary>
	/// Gives the language-support record a fresh message slot and returns it for chaining.
	/// </summary>
	[SecurityCritical]
	internal unsafe static CrtImplementationDetails.LanguageSupport* InitGcHandleSlot(CrtImplementationDetails.LanguageSupport* e)
	{
		AllocSlot((StringSlot*)e);
		return e;
	}

	[SecurityCritical]
	internal unsafe static void DisposeSlot(CrtImplementationDetails.LanguageSupport* e)
	{
		ReleaseSlot((StringSlot*)e);
	}

	/// <summary>
	/// Counts this domain, then runs InitializeLanguageSupport. On any failure, the count is undone
	/// only if it was taken, and a ModuleLoadException is thrown.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void LoadCppModuleOrFail(CrtImplementationDetails.LanguageSupport* e)
	{
		bool registered = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetSlotString((StringSlot*)e, "The C++ module failed to load.\n");
			// The increment sits in the finally block of an empty try inside a constrained region.
			// A thread abort therefore cannot land between the increment and setting registered,
			// which the catch blocks rely on.
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref domainCount);
				registered = true;
			}
			InitializeLanguageSupport(e);
		}
		catch (Exception ex)
		{
			if (registered)
			{
				HandleUnloadFailure(e, ex);
			}
			// The message is whatever the slot holds at the moment of failure, so steps that call
			// SetSlotString before their work, such as FailedDefaultAppDomainInit, change the text
			// reported.
			ThrowModuleLoadExceptionWithInner(GetSlotString((StringSlot*)e), ex);
		}
		catch
		{
			if (registered)
			{
				HandleUnloadFailure(e, null);
			}
			ThrowModuleLoadExceptionWithInner(GetSlotString((StringSlot*)e), null);
		}
	}

	/// <summary>
	/// Returns the string kept in the slot's handle. It is null until SetSlotString has run,
	/// because AllocSlot starts with a null target.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static string GetSlotString(StringSlot* e)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)e));
		return (string)handle.Target;
	}

	/// <summary>
	/// Changes the handle's Target in place, so the slot keeps the same handle value.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static StringSlot* SetSlotString(StringSlot* e, string t)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)e));
		handle.Target = t;
		return e;
	}

	/// <summary>
	/// Frees the handle and zeroes the slot, so later Get or Set calls fail in FromIntPtr.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void ReleaseSlot(StringSlot* e)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)e));
		handle.Free();
		*(long*)e = 0L;
	}

	/// <summary>
	/// Creates a normal handle with no target yet and stores its value in the slot.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static StringSlot* AllocSlot(StringSlot* e)
	{
		IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		*(void**)e = handle.ToPointer();
		return e;
	}

	/// <summary>
	/// Widens the int count to ulong and calls the ulong overload. A negative count would become a
	/// huge ulong, so callers must pass 0 or more.
	/// </summary>
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor)
	{
		__ehvec_dtor(ptr, size, (ulong)count, destructor);
	}

	/// <summary>
	/// Returns the GCHandle struct itself, boxed as a ValueType, not the object it refers to. A
	/// null field gives null.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static ValueType GetBoxedValue()
	{
		if (managedValueHandle != null)
		{
			return GCHandle.FromIntPtr(new IntPtr(managedValueHandle));
		}
		return null;
	}

	/// <summary>
	/// Clears managedValueHandle before the new lock object is stored, so GetBoxedValue returns
	/// null from then on.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void SetBoxedValue(object value)
	{
		managedValueHandle = null;
		SetLockObject(value);
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasLockObject()
	{
		return GetLockObject() != null;
	}

	/// <summary>
	/// Creates the lock object on first entry and restarts the count at 0 before counting this
	/// entry, so the first call leaves lockDepth at 1.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void EnterLockDepth()
	{
		if (!HasLockObject())
		{
			SetBoxedValue(new object());
			lockDepth = 0;
		}
		lockDepth++;
	}

	/// <summary>
	/// When the depth falls back to 0, FreeLockObject runs. An unmatched exit drives the count negative.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ExitLockDepth()
	{
		lockDepth--;
		if (lockDepth == 0)
		{
			FreeLockObject();
		}
	}

	/// <summary>
	/// Enters the monitor of whatever GetLockObject returns. Monitor.Enter throws
	/// ArgumentNullException if there is none, which TryEnterLock avoids by checking first.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void MonitorEnter()
	{
		Monitor.Enter(GetLockObject());
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void MonitorExit()
	{
		Monitor.Exit(GetLockObject());
	}

	/// <summary>
	/// Enters only when a lock object exists and reports whether it did, so callers can skip the
	/// matching exit.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterLock()
	{
		bool entered = false;
		if (HasLockObject())
		{
			MonitorEnter();
			entered = true;
		}
		return entered;
	}

	/// <summary>
	/// Must follow a successful TryEnterLock on the same thread. Monitor.Exit throws
	/// SynchronizationLockException when the thread does not own the lock.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryExitLock()
	{
		bool exited = false;
		if (HasLockObject())
		{
			MonitorExit();
			exited = true;
		}
		return exited;
	}

	/// <summary>
	/// Raises lockDepth, creating the lock object if needed, then reports whether one exists. The
	/// depth stays raised until ReleaseLockDepth.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryInitLock()
	{
		EnterLockDepth();
		return HasLockObject();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ReleaseLockDepth()
	{
		ExitLockDepth();
	}

	/// <summary>
	/// Allocates 256 bytes, room for 32 function pointers of 8 bytes each. It stores the start
	/// encoded and sets the end equal to it, so the list begins empty. Returns 1 only when
	/// TryInitLock succeeds; otherwise nothing is allocated and 0 is returned.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static int _initatexit_m()
	{
		int result = 0;
		if (TryInitLock())
		{
			// Marshal.AllocHGlobal throws OutOfMemoryException on failure instead of returning
			// null.
			IntPtr block = Marshal.AllocHGlobal(256);
			__onexitbegin_m = (delegate*<void>*)EncodePointer(block.ToPointer());
			__onexitend_m = __onexitbegin_m;
			__exit_list_size = 32ul;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Same setup as _initatexit_m, for the app-domain list, but it returns 1 even when TryInitLock
	/// fails and nothing was allocated.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		if (TryInitLock())
		{
			IntPtr block = Marshal.AllocHGlobal(256);
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(block.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32ul;
		}
		return 1;
	}

	/// <summary>
	/// Finds the module that contains ThisModule, the module whose metadata ResolveFunctionPointer
	/// reads tokens from.
	/// </summary>
	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// Takes the incoming pointer's value as a metadata token, truncated to int, and resolves it in
	/// the module from GetThisModuleHandle. The result is the method's entry point from
	/// GetFunctionPointer.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
	{
		ModuleHandle module = GetThisModuleHandle();
		RuntimeMethodHandle method = module.ResolveMethodHandle((int)(long)(void*)methodToken);
		IntPtr pointer = method.GetFunctionPointer();
		return (delegate*<void*>)pointer.ToPointer();
	}
}
