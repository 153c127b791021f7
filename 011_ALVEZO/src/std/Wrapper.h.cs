/*
 * Supports a mixed native and managed module: static fields of Module1 track module load, process
 * exit and a reference-counted lock object, and thin helpers reinterpret native string and buffer
 * blocks. Loading runs through InitializeModule, which counts the module in InitializationCount.
 * If loading fails, it reverses that count and throws ModuleLoadException with the message last
 * stored in a GCHandle slot. Process exit reaches OnProcessExit, which uses ExitRequested so the
 * exit callback runs once. The msclr.interop classes hold unmanaged string copies until disposed,
 * and the ALVEZO classes are plain holders for server connection, server file and archive level
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Threading;
internal partial class Module1
{
#pragma warning disable 414
	/// <summary>
	/// FixedAddressValueType keeps each of these statics at one fixed address, so native code can
	/// hold pointers to them. ExitRequested is a 0/1 gate set through Interlocked.Exchange in
	/// OnProcessExit and cleared by ResetExitRequested.
	/// </summary>
	[FixedAddressValueType]
	internal static int ExitRequested;
	/// <summary>
	/// Only ResetExitProgress touches InitProgress, and it sets the field back to Progress.NONE.
	/// </summary>
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress InitProgress;
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress ShutdownProgress;
	/// <summary>
	/// While this is 0, OnProcessExit returns without doing anything. ResetUnloadEventCount sets it
	/// to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int UnloadEventCount;
	[FixedAddressValueType]
	internal static bool StartupPending;
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress RegistrationProgress;
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress UnloadProgress;
	/// <summary>
	/// Marks the next free slot of the app-domain exit table. _initatexit_app_domain sets it equal
	/// to the begin pointer, so a fresh table is empty.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;
	/// <summary>
	/// Raw GCHandle value for the shared lock object, or null when none is stored.
	/// GetStoredManagedValue tests it against null.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* ManagedValueHandle;
	/// <summary>
	/// Counts the EnsureStoredValue calls that have not yet been matched by DecrementRefCount.
	/// EnsureStoredValue resets it to 0 when it creates a new object.
	/// </summary>
	[FixedAddressValueType]
	internal static int ReferenceCount;
	/// <summary>
	/// Capacity of the app-domain exit table in entries, set to 32 when the 256-byte block is
	/// allocated.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;
	/// <summary>
	/// Start of the app-domain exit table, kept in the form returned by EncodePointer.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;
#pragma warning restore 414
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer"), ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), SecurityCritical, SuppressUnmanagedCodeSecurity]
	public extern unsafe static void* EncodePointer(void* _Ptr);
	[DllImport("exits.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_cexit", SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal extern static void _cexit();
	/// <summary>
	/// Reads the first pointer-sized field of the buffer as a char* and adds i. Pointer arithmetic
	/// scales by two bytes per char, so i = 3 gives an address 6 bytes past the start.
	/// </summary>
	internal unsafe static char* GetWideCharPointer(ElleviaPLC.WideStringBuffer* e, uint i)
	{
		return *(char**)e + i;
	}
	/// <summary>
	/// Same as GetWideCharPointer, but the step is one byte per sbyte, so i = 3 lands 3 bytes past
	/// the stored pointer.
	/// </summary>
	internal unsafe static sbyte* GetSByteBufferPointer(ElleviaPLC.ByteBuffer* e, uint i)
	{
		return *(sbyte**)e + i;
	}
	/// <summary>
	/// The block's first field is taken as the start of the character data, and _Pos counts chars
	/// from there.
	/// </summary>
	internal unsafe static char* GetWideStringPointerAt(std.NativeBlock24AF* e, ulong _Pos)
	{
		return *(char**)e + _Pos;
	}
	/// <summary>
	/// Writes the string block's address into the iterator's first field and returns the iterator,
	/// so a call can be used inside a larger expression.
	/// </summary>
	internal unsafe static std.RecordsC.NativeBlock8D* AssignWideStringIterator(std.RecordsC.NativeBlock8D* e, std.NativeBlock24AF* _This)
	{
		*(std.NativeBlock24AF**)e = _This;
		return e;
	}
	internal unsafe static sbyte* GetNarrowStringPointerAt(std.NativeBlock24W* e, ulong _Pos)
	{
		return *(sbyte**)e + _Pos;
	}
	internal unsafe static std.RecordsA.NativeBlock8B* AssignNarrowStringIterator(std.RecordsA.NativeBlock8B* e, std.NativeBlock24W* _This)
	{
		*(std.NativeBlock24W**)e = _This;
		return e;
	}
	/// <summary>
	/// The unsigned offset is added in whole bytes to the pointer held in the first field of the
	/// block.
	/// </summary>
	internal unsafe static byte* GetBytePointer(ElleviaPLC.ByteBufferPointer* e, uint i)
	{
		return *(byte**)e + i;
	}
	internal unsafe static std.RecordsB.NativeBlock8C* AssignStringIterator(std.RecordsB.NativeBlock8C* e, std.NativeBlock24AA* _This)
	{
		*(std.NativeBlock24AA**)e = _This;
		return e;
	}
	/// <summary>
	/// Reinterprets the holder as the char* slot at its start. No data is copied, and writing
	/// through the result changes the holder itself.
	/// </summary>
	internal unsafe static char** AsWideCharPointerPointer(std.WideStringPointerHolder* e)
	{
		return (char**)e;
	}
	internal unsafe static char** AsWideCharPointerPointerView(std.WideStringPointerHolder* e)
	{
		return (char**)e;
	}
	internal unsafe static sbyte** AsSByteIteratorPointer(std.NarrowStringPointerHolder* e)
	{
		return (sbyte**)e;
	}
	internal unsafe static sbyte** AsSByteIteratorPointerView(std.NarrowStringPointerHolder* e)
	{
		return (sbyte**)e;
	}
	/// <summary>
	/// This and the following Cast and As helpers only change the pointer's static type. Each
	/// returns the same address it receives, so the target types must share the holder's memory
	/// layout.
	/// </summary>
	internal unsafe static std.aaw* CastToWideStringProxy(std.WideStringPointerHolder* e)
	{
		return (std.aaw*)e;
	}
	internal unsafe static std.aaw* CastToWideStringProxyView(std.WideStringPointerHolder* e)
	{
		return (std.aaw*)e;
	}
	internal unsafe static std.RegistryDestroyTag* CastToWideStringBase(std.WideStringPointerHolder* e)
	{
		return (std.RegistryDestroyTag*)e;
	}
	internal unsafe static std.aax* CastToNarrowStringProxy(std.NarrowStringPointerHolder* e)
	{
		return (std.aax*)e;
	}
	internal unsafe static std.aax* CastToNarrowStringProxyView(std.NarrowStringPointerHolder* e)
	{
		return (std.aax*)e;
	}
	internal unsafe static std.NarrowStringAllocator* CastToNarrowStringBase(std.NarrowStringPointerHolder* e)
	{
		return (std.NarrowStringAllocator*)e;
	}
	internal unsafe static std.aaw* CastToWideStringProxyAlt(std.aay* e)
	{
		return (std.aaw*)e;
	}
	internal unsafe static std.aaw* CastToWideStringProxyAltView(std.aay* e)
	{
		return (std.aaw*)e;
	}
	internal unsafe static std.RegistryDestroyTag* CastToWideStringBaseAlt(std.aay* e)
	{
		return (std.RegistryDestroyTag*)e;
	}
	internal unsafe static std.aax* CastToNarrowStringProxyAlt(std.aaz* e)
	{
		return (std.aax*)e;
	}
	internal unsafe static std.aax* CastToNarrowStringProxyAltView(std.aaz* e)
	{
		return (std.aax*)e;
	}
	internal unsafe static std.NarrowStringAllocator* CastToNarrowStringBaseAlt(std.aaz* e)
	{
		return (std.NarrowStringAllocator*)e;
	}
	internal unsafe static std.ConstructedBlock* IdentityIteratorPointer(std.ConstructedBlock* _Ptr)
	{
		return _Ptr;
	}
	/// <summary>
	/// Reads each iterator slot as a 64-bit address, subtracts, and shifts right by 5, which
	/// divides by 32-byte elements. For example, slots holding 0x1000 and 0x1060 are 96 bytes
	/// apart, which gives 3. The result is exact only when the gap is a multiple of 32, and a
	/// reversed range yields a negative count.
	/// </summary>
	internal unsafe static long ComputeIteratorDistance(std.ConstructedBlock** _First, std.ConstructedBlock** _Last, std.random_access_iterator_tag __unnamed002)
	{
		return *(long*)_Last - *(long*)_First >> 5;
	}
	internal unsafe static std.ConstructedBlock* OffsetIteratorPointer(std.ConstructedBlock* _Src, long __unnamed001)
	{
		return _Src;
	}
	/// <summary>
	/// Stores the new position straight into the caller's iterator slot.
	/// </summary>
	internal unsafe static void SetIteratorPointer(std.ConstructedBlock** _It, std.ConstructedBlock* _UIt)
	{
		*_It = _UIt;
	}
	/// <summary>
	/// The body is empty, so the range and its memory are left untouched whatever bounds are
	/// passed.
	/// </summary>
	internal unsafe static void ReleaseWideRange(std.NativeBlock24AF* e, char* A_0, char* A_1)
	{
	}
	internal unsafe static void DestroyWideChars(std.NativeBlock24AF* e, char* _First, char* _Last)
	{
	}
	/// <summary>
	/// Forwards to CopyCharRange, passing the string block reinterpreted as that routine's
	/// allocator type.
	/// </summary>
	internal unsafe static void CopyWideRange(std.NativeBlock24AF* e, char* _First, char* _Last, char* _Dest)
	{
		Module1.CopyCharRange(_First, _Last, _Dest, (std.RegistryDestroyTag*)e);
	}
	/// <summary>
	/// Returns long.MaxValue as an unsigned value, so any size this reports still fits in a signed
	/// 64-bit integer.
	/// </summary>
	internal unsafe static ulong GetWideStringMaxSize(std.NativeBlock24AF* e)
	{
		return 9223372036854775807ul;
	}
	internal unsafe static void ReleaseNarrowRange(std.NativeBlock24W* e, sbyte* A_0, sbyte* A_1)
	{
	}
	internal unsafe static void DestroyNarrowChars(std.NativeBlock24W* e, sbyte* _First, sbyte* _Last)
	{
	}
	/// <summary>
	/// Narrow counterpart of CopyWideRange, forwarding to CopySByteRange.
	/// </summary>
	internal unsafe static void CopyNarrowRange(std.NativeBlock24W* e, sbyte* _First, sbyte* _Last, sbyte* _Dest)
	{
		Module1.CopySByteRange(_First, _Last, _Dest, (std.NarrowStringAllocator*)e);
	}
	internal unsafe static ulong GetNarrowStringMaxSize(std.NativeBlock24W* e)
	{
		return 9223372036854775807ul;
	}
	internal unsafe static std.RegistryDestroyTag* AsWideStringAllocator(std.WideStringPointerHolder* e)
	{
		return (std.RegistryDestroyTag*)e;
	}
	internal unsafe static void ReleaseWideHolder(std.WideStringPointerHolder* e)
	{
	}
	internal unsafe static std.NarrowStringAllocator* AsNarrowStringAllocator(std.NarrowStringPointerHolder* e)
	{
		return (std.NarrowStringAllocator*)e;
	}
	internal unsafe static void ReleaseNarrowHolder(std.NarrowStringPointerHolder* e)
	{
	}
	/// <summary>
	/// Ignores the tag argument and does the same copy as CopyWideRange.
	/// </summary>
	internal unsafe static void CopyWideRangeTagged(std.NativeBlock24AF* e, char* _First, char* _Last, char* _Dest, std.AllocatorTag __unnamed003)
	{
		Module1.CopyCharRange(_First, _Last, _Dest, (std.RegistryDestroyTag*)e);
	}
	internal unsafe static void CopyNarrowRangeTagged(std.NativeBlock24W* e, sbyte* _First, sbyte* _Last, sbyte* _Dest, std.AllocatorTag __unnamed003)
	{
		Module1.CopySByteRange(_First, _Last, _Dest, (std.NarrowStringAllocator*)e);
	}
	internal unsafe static std.RegistryDestroyTag* AsWideStringAllocatorAlt(std.aay* e)
	{
		return (std.RegistryDestroyTag*)e;
	}
	internal unsafe static std.NarrowStringAllocator* AsNarrowStringAllocatorAlt(std.aaz* e)
	{
		return (std.NarrowStringAllocator*)e;
	}
	internal unsafe static void DestroyWideRange(char* _First, char* _Last, std.RegistryDestroyTag* _Al)
	{
	}
	internal unsafe static void DestroyNarrowRange(sbyte* _First, sbyte* _Last, std.NarrowStringAllocator* _Al)
	{
	}
	internal unsafe static void DestroyWideRangeTagged(char* A_0, char* A_1, std.RegistryDestroyTag* A_2, std.AllocatorTag A_3)
	{
	}
	internal unsafe static void DestroyNarrowRangeTagged(sbyte* A_0, sbyte* A_1, std.NarrowStringAllocator* A_2, std.AllocatorTag A_3)
	{
	}
	internal unsafe static char* OffsetWideCharPointer(char* _Src, long __unnamed001)
	{
		return _Src;
	}
	/// <summary>
	/// Returns the tag pointer it was given. The two iterator arguments are not read.
	/// </summary>
	internal unsafe static std._Really_trivial_ptr_iterator_tag* GetWideIteratorTag(std._Really_trivial_ptr_iterator_tag* e, char** A_0, char** A_1)
	{
		return e;
	}
	/// <summary>
	/// Overwrites the caller's char pointer slot with the new position.
	/// </summary>
	internal unsafe static void SetWideCharPointer(char** _It, char* _UIt)
	{
		*_It = _UIt;
	}
	internal unsafe static sbyte* OffsetSByteCharPointer(sbyte* _Src, long __unnamed001)
	{
		return _Src;
	}
	internal unsafe static std._Really_trivial_ptr_iterator_tag* GetNarrowIteratorTag(std._Really_trivial_ptr_iterator_tag* e, sbyte** A_0, sbyte** A_1)
	{
		return e;
	}
	internal unsafe static void SetSByteCharPointer(sbyte** _It, sbyte* _UIt)
	{
		*_It = _UIt;
	}
	internal unsafe static void CopyFahState()
	{
		Module1.fah = Module1.faj;
	}
	internal unsafe static void CopyFalState()
	{
		Module1.fal = Module1.fam;
	}
	/// <summary>
	/// The int count is widened to ulong, so the call binds to the overload taking a ulong count.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), SecurityCritical]
	internal unsafe static void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor)
	{
		Module1.__ehvec_dtor(ptr, size, (ulong)count, destructor);
	}
	/// <summary>
	/// Wraps both the exception that stopped the load and a later one raised while undoing it,
	/// keeping both available to the catcher.
	/// </summary>
	internal static void ThrowNestedLoadError(Exception innerException, Exception nestedException)
	{
		throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}
	internal static void ThrowModuleLoadError(string errorMessage)
	{
		throw new CrtImplementationDetails.ModuleLoadException(errorMessage);
	}
	internal static void ThrowModuleLoadErrorWithInner(string errorMessage, Exception innerException)
	{
		throw new CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
	}
	/// <summary>
	/// Adds the handler to the shared ModuleUninitializer instance, so it takes part in that
	/// object's unload handling.
	/// </summary>
	internal static void RegisterUnloadHandler(EventHandler handler)
	{
		CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}
	/// <summary>
	/// Returns true only when __scrt_native_dllmain_reason exceeds 1 after conversion to a signed
	/// 64-bit value. For example, 2 gives true, while 0 or 1 gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool __scrt_is_safe_for_managed_code()
	{
		if ((long)Module1.__scrt_native_dllmain_reason > 1L)
		{
			return true;
		}
		return false;
	}
	[SecuritySafeCritical]
	internal unsafe static int KeepAliveCookie(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	[SecuritySafeCritical]
	internal unsafe static bool ShouldRunExitHandlers()
	{
		// Exit handlers are due if IsManagedPartInitialized holds while ManagedPartInitialized is clear, or if IsNativePartInitialized holds, NativePartInitialized is clear and
		// native startup is still uninitialized.
		if ((Module1.IsManagedPartInitialized() && !Module1.ManagedPartInitialized) || (Module1.IsNativePartInitialized() && !Module1.NativePartInitialized && (long)Module1.__scrt_current_native_startup_state == (long)__scrt_native_startup_state.uninitialized))
		{
			return true;
		}
		return false;
	}
	/// <summary>
	/// Plain read of ShutdownFlag. SetShutdownFlag, called from OnProcessExit and
	/// HandleUnloadFailure, is the path that raises it.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsShutdownFlagSet()
	{
		return Module1.ShutdownFlag;
	}
	/// <summary>
	/// With the count at 0, a later OnProcessExit call does nothing.
	/// </summary>
	internal static void ResetUnloadEventCount()
	{
		Module1.UnloadEventCount = 0;
	}
	internal static void ResetExitRequested()
	{
		Module1.ExitRequested = 0;
	}
	internal static void ClearStartupPending()
	{
		Module1.StartupPending = false;
	}
	internal static void ResetRegistrationProgress()
	{
		Module1.RegistrationProgress = CrtImplementationDetails.Progress.NONE;
	}
	/// <summary>
	/// This resets InitProgress, not ShutdownProgress; ResetShutdownProgress handles the latter.
	/// </summary>
	internal static void ResetExitProgress()
	{
		Module1.InitProgress = CrtImplementationDetails.Progress.NONE;
	}
	internal static void ResetUnloadProgress()
	{
		Module1.UnloadProgress = CrtImplementationDetails.Progress.NONE;
	}
	internal static void ResetShutdownProgress()
	{
		Module1.ShutdownProgress = CrtImplementationDetails.Progress.NONE;
	}
	/// <summary>
	/// The message is stored before InitializeDefaultAppDomain runs. If that call throws,
	/// InitializeModule's handler reads this text back for the ModuleLoadException.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static void FailDefaultAppDomainInit(CrtImplementationDetails.LanguageSupport* e)
	{
		Module1.SetLoadErrorMessage((GcHandleSlot*)e, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		Module1.InitializeDefaultAppDomain();
	}
	/// <summary>
	/// Same pattern as FailDefaultAppDomainInit. The message names the unload-registration stage,
	/// and OnProcessExit is then registered through RegisterUnloadHandler.
	/// </summary>
	[SecurityCritical, DebuggerStepThrough]
	internal unsafe static void FailUnloadRegistration(CrtImplementationDetails.LanguageSupport* e)
	{
		Module1.SetLoadErrorMessage((GcHandleSlot*)e, "The C++ module failed to load during registration for the unload events.\n");
		Module1.RegisterUnloadHandler(Module1.OnProcessExit);
	}
	[SecurityCritical]
	internal static void RunAppExitCallback()
	{
		Module1._app_exit_callback();
	}
	/// <summary>
	/// Runs the exit callback, then clears both initialization flags. _cexit runs and the native
	/// startup state is reset to uninitialized only when fbg is set, and fbg is cleared afterwards
	/// so a second call skips that part. The cookie is not read, and the method always returns 0.
	/// </summary>
	[SecurityCritical]
	internal unsafe static int RunExitCleanup(void* cookie)
	{
		Module1._exit_callback();
		Module1.ManagedPartInitialized = false;
		if (Module1.fbg)
		{
			Module1._cexit();
			Module1.__scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
			Module1.fbg = false;
		}
		Module1.NativePartInitialized = false;
		return 0;
	}
	[SecurityCritical, PrePrepareMethod, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void OnProcessExit(object A_0, EventArgs A_1)
	{
		// Runs only while UnloadEventCount is nonzero. Interlocked.Exchange lets through only the
		// caller that turns ExitRequested from 0 to 1, so repeated exit or unload events run the
		// callback once.
		if (Module1.UnloadEventCount != 0 && Interlocked.Exchange(ref Module1.ExitRequested, 1) == 0)
		{
			// The decrement and the check against zero are taken together, so only the caller that
			// brings InitializationCount to zero calls SetShutdownFlag.
			bool flag = Interlocked.Decrement(ref Module1.InitializationCount) == 0;
			Module1.RunAppExitCallback();
			if (flag)
			{
				Module1.SetShutdownFlag();
			}
		}
	}
	/// <summary>
	/// Undoes one InitializationCount increment after a failed load and runs the app exit callback,
	/// setting the shutdown flag if the count reaches 0. Any exception raised meanwhile is rethrown
	/// as a nested load error together with the original failure, so that failure is not lost.
	/// </summary>
	[DebuggerStepThrough, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), SecurityCritical]
	internal unsafe static void HandleUnloadFailure(CrtImplementationDetails.LanguageSupport* e, Exception innerException)
	{
		try
		{
			bool flag = Interlocked.Decrement(ref Module1.InitializationCount) == 0;
			Module1.RunAppExitCallback();
			if (flag)
			{
				Module1.SetShutdownFlag();
			}
		}
		catch (Exception nestedException)
		{
			Module1.ThrowNestedLoadError(innerException, nestedException);
		}
		catch
		{
			Module1.ThrowNestedLoadError(innerException, null);
		}
	}
	/// <summary>
	/// Allocates a GCHandle into the slot at the start of the structure. This must happen before
	/// SetLoadErrorMessage or GetLoadErrorMessage can use that slot.
	/// </summary>
	[SecurityCritical]
	internal unsafe static CrtImplementationDetails.LanguageSupport* PinLanguageSupport(CrtImplementationDetails.LanguageSupport* e)
	{
		Module1.AllocHandleSlot((GcHandleSlot*)e);
		return e;
	}
	/// <summary>
	/// Frees the slot's GCHandle and zeroes the slot. Calling SetLoadErrorMessage or
	/// GetLoadErrorMessage on the slot afterwards has no valid handle to use.
	/// </summary>
	[SecurityCritical]
	internal unsafe static void UnpinLanguageSupport(CrtImplementationDetails.LanguageSupport* e)
	{
		Module1.FreeHandleSlot((GcHandleSlot*)e);
	}
	[SecurityCritical, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), DebuggerStepThrough]
	internal unsafe static void InitializeModule(CrtImplementationDetails.LanguageSupport* e)
	{
		bool flag = false;
		// The empty try with the work in its finally keeps the increment and the flag update
		// together, so flag is true exactly when InitializationCount was raised.
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			Module1.SetLoadErrorMessage((GcHandleSlot*)e, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref Module1.InitializationCount);
				flag = true;
			}
			// If this throws, the handlers below see flag set and call HandleUnloadFailure to undo
			// the increment before throwing.
			Module1.MarkModuleInitialized(e);
		}
		catch (Exception innerException)
		{
			if (flag)
			{
				Module1.HandleUnloadFailure(e, innerException);
			}
			// The message comes from the slot and is whatever stage text was stored last, so a
			// failure in a Fail... stage reports that stage's text instead of the generic one.
			Module1.ThrowModuleLoadErrorWithInner(Module1.GetLoadErrorMessage((GcHandleSlot*)e), innerException);
		}
		catch
		{
			if (flag)
			{
				Module1.HandleUnloadFailure(e, null);
			}
			Module1.ThrowModuleLoadErrorWithInner(Module1.GetLoadErrorMessage((GcHandleSlot*)e), null);
		}
	}
	/// <summary>
	/// The slot's first 8 bytes hold a GCHandle as a 64-bit value. Its target is cast to string, so
	/// the slot must hold a string or null.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static string GetLoadErrorMessage(GcHandleSlot* e)
	{
		GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)e));
		return (string)gchandle.Target;
	}
	/// <summary>
	/// Replaces the target of the existing handle instead of allocating a new one, then returns the
	/// slot for chaining.
	/// </summary>
	[DebuggerStepThrough, SecurityCritical]
	internal unsafe static GcHandleSlot* SetLoadErrorMessage(GcHandleSlot* e, string t)
	{
		GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)e));
		gchandle.Target = t;
		return e;
	}
	[SecurityCritical, DebuggerStepThrough]
	internal unsafe static void FreeHandleSlot(GcHandleSlot* e)
	{
		GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)e));
		gchandle.Free();
		*(long*)e = 0L;
	}
	/// <summary>
	/// The new handle has a null target until SetLoadErrorMessage assigns one. Its 64-bit value
	/// overwrites whatever the slot held before.
	/// </summary>
	[DebuggerStepThrough, SecuritySafeCritical]
	internal unsafe static GcHandleSlot* AllocHandleSlot(GcHandleSlot* e)
	{
		IntPtr value = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		*(long*)e = value.ToInt64();
		return e;
	}
	/// <summary>
	/// Returns null when no handle is stored. Otherwise it returns the handle value rebuilt from
	/// the raw pointer.
	/// </summary>
	[SecurityCritical, DebuggerStepThrough]
	internal unsafe static ValueType GetStoredManagedValue()
	{
		if (Module1.ManagedValueHandle != null)
		{
			return (ValueType)GCHandle.FromIntPtr(new IntPtr(Module1.ManagedValueHandle));
		}
		return null;
	}
	[SecurityCritical, DebuggerStepThrough]
	internal unsafe static void StoreManagedValue(object value)
	{
		// The raw handle is cleared before AllocManagedValueHandle stores the new value.
		Module1.ManagedValueHandle = null;
		Module1.AllocManagedValueHandle(value);
	}
	[SecurityCritical, DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasStoredValue()
	{
		return Module1.GetManagedValue() != null;
	}
	/// <summary>
	/// The first call, or any call after the value is gone, creates a fresh object and restarts the
	/// count. For example, starting empty, two calls leave ReferenceCount at 2, and two
	/// DecrementRefCount calls bring it back to 0.
	/// </summary>
	[SecurityCritical, DebuggerStepThrough]
	internal static void EnsureStoredValue()
	{
		if (!Module1.HasStoredValue())
		{
			Module1.StoreManagedValue(new object());
			Module1.ReferenceCount = 0;
		}
		Module1.ReferenceCount++;
	}
	[SecurityCritical, DebuggerStepThrough]
	internal static void DecrementRefCount()
	{
		// Each call must pair with an earlier EnsureStoredValue, because when the count drops to 0
		// FreeManagedValueHandle is called.
		Module1.ReferenceCount--;
		if (Module1.ReferenceCount == 0)
		{
			Module1.FreeManagedValueHandle();
		}
	}
	/// <summary>
	/// Locks on the object returned by GetManagedValue. Every call must be matched by
	/// ExitLockObject on the same thread, as Monitor requires.
	/// </summary>
	[SecurityCritical, DebuggerStepThrough]
	internal static void EnterLockObject()
	{
		Monitor.Enter(Module1.GetManagedValue());
	}
	[SecurityCritical, DebuggerStepThrough]
	internal static void ExitLockObject()
	{
		Monitor.Exit(Module1.GetManagedValue());
	}
	/// <summary>
	/// Returns false without locking when nothing is stored. A true result obliges the caller to
	/// call TryExitLock later.
	/// </summary>
	[SecurityCritical, DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterLock()
	{
		bool result = false;
		if (Module1.HasStoredValue())
		{
			Module1.EnterLockObject();
			result = true;
		}
		return result;
	}
	[DebuggerStepThrough, SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryExitLock()
	{
		bool result = false;
		if (Module1.HasStoredValue())
		{
			Module1.ExitLockObject();
			result = true;
		}
		return result;
	}
	/// <summary>
	/// Takes one reference and reports whether an object is now stored. Each call should be paired
	/// with ReleaseInitLock.
	/// </summary>
	[DebuggerStepThrough, SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EnsureInitialized()
	{
		Module1.EnsureStoredValue();
		return Module1.HasStoredValue();
	}
	[DebuggerStepThrough, SecurityCritical]
	internal static void ReleaseInitLock()
	{
		Module1.DecrementRefCount();
	}
	/// <summary>
	/// Returns 1 only when EnsureInitialized succeeds, and 0 otherwise.
	/// </summary>
	[DebuggerStepThrough, SecurityCritical]
	internal unsafe static int _initatexit_m()
	{
		bool success = true;
		int result = 0;
		if (Module1.EnsureInitialized() == success)
		{
			// The 256-byte block holds 32 eight-byte function pointer entries. The begin pointer
			// is kept in its EncodePointer form, and end copies that same value, so the list
			// starts empty.
			IntPtr value = Marshal.AllocHGlobal(256);
			Module1.__onexitbegin_m = (delegate*<void>*)Module1.EncodePointer(value.ToPointer());
			Module1.__onexitend_m = Module1.__onexitbegin_m;
			// 32 entries is 256 bytes divided by 8 bytes per pointer.
			Module1.__exit_list_size = 32ul;
			result = 1;
		}
		return result;
	}
	/// <summary>
	/// Same setup as _initatexit_m but for the app-domain table. It returns 1 whether or not
	/// EnsureInitialized succeeded.
	/// </summary>
	[SecurityCritical, DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		bool success = true;
		if (Module1.EnsureInitialized() == success)
		{
			IntPtr value = Marshal.AllocHGlobal(256);
			Module1.__onexitbegin_app_domain = (delegate*<void>*)Module1.EncodePointer(value.ToPointer());
			Module1.__onexitend_app_domain = Module1.__onexitbegin_app_domain;
			Module1.__exit_list_size_app_domain = 32ul;
		}
		return 1;
	}
	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
	}
	/// <summary>
	/// The pointer's numeric value is narrowed to an int and used as a method token within this
	/// module. The function pointer of the resolved method is returned.
	/// </summary>
	[DebuggerStepThrough, SecurityCritical]
	internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
	{
		return (delegate*<void*>)Module1.GetThisModuleHandle().ResolveMethodHandle((int)(long)methodToken).GetFunctionPointer().ToPointer();
	}
}
namespace std
{
	/// <summary>
	/// The struct reserves 16 bytes even though only one 8-byte field is declared. Copy and release
	/// go through __ExceptionPtrCopy and __ExceptionPtrDestroy rather than through the field.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct exception_ptr
	{
		private long _storage;
		[SpecialName]
		public unsafe static void CopyFrom(exception_ptr* A_0, exception_ptr* A_1)
		{
			Module1.__ExceptionPtrCopy(A_0, A_1);
		}
		[SpecialName]
		public unsafe static void Release(exception_ptr* A_0)
		{
			Module1.__ExceptionPtrDestroy(A_0);
		}
	}
}
namespace msclr.interop
{
	internal class context_node_base
	{
		public static bool _Needs_Context = true;
	}
	internal class marshal_context : IDisposable
	{
		internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();
		public marshal_context()
		{
		}
		/// <summary>
		/// Walks the list in insertion order and disposes each entry that implements IDisposable.
		/// Other entries are skipped, and an empty list does nothing.
		/// </summary>
		private void CleanUp()
		{
			LinkedList<object>.Enumerator enumerator = this._clean_up_list.GetEnumerator();
			if (enumerator.MoveNext())
			{
				do
				{
					IDisposable disposable = enumerator.Current as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				while (enumerator.MoveNext());
			}
		}
		/// <summary>
		/// Cleanup happens only when A_0 is true. The finalizer path (false) leaves the list
		/// untouched.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				this.CleanUp();
				return;
			}
		}
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		public class EmptyContextTag
		{
		}
	}
	internal class NativeBuffer : context_node_base, IDisposable
	{
		private unsafe sbyte* _ptr;
		/// <summary>
		/// Both paths free _ptr with DeleteCharArray. The true path calls it directly, and the
		/// false path goes through FinalizePointer.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				Module1.DeleteCharArray(this._ptr);
				return;
			}
			try
			{
				this.FinalizePointer();
			}
			finally
			{
			}
		}
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		private unsafe void ReleasePointer()
		{
			Module1.DeleteCharArray(this._ptr);
		}
		private unsafe void FinalizePointer()
		{
			Module1.DeleteCharArray(this._ptr);
		}
	}
	internal class MarshaledUnicodeString : context_node_base, IDisposable
	{
		private IntPtr _ip;
		/// <summary>
		/// Copies the string into unmanaged memory as null-terminated UTF-16 and writes its address
		/// into the caller's slot. That pointer stays valid only until this object is disposed. A
		/// null string gives a zero pointer.
		/// </summary>
		public unsafe MarshaledUnicodeString(char** _to_object, string _from_object)
		{
			IntPtr intPtr = Marshal.StringToHGlobalUni(_from_object);
			this._ip = intPtr;
			*_to_object = (char*)this._ip.ToPointer();
		}
		private void Release()
		{
			this.FreeString();
		}
		/// <summary>
		/// Frees the block only when _ip is nonzero, so an object built from a null string releases
		/// nothing.
		/// </summary>
		private void FreeString()
		{
			if (this._ip != new IntPtr(0))
			{
				Marshal.FreeHGlobal(this._ip);
			}
		}
		/// <summary>
		/// Both the dispose and finalizer paths free the unmanaged copy.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				this.FreeString();
				return;
			}
			try
			{
				this.FreeString();
			}
			finally
			{
			}
		}
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
namespace ALVEZO.Ellevia.Wrapper.DBI
{
	public class ElleviaServerConnectParams : IDisposable
	{
		private string _address;
		private string _clientType;
		private uint _keepAliveIntervallMs;
		private string _username;
		private string _password;
		private byte[] _cryptKey;
		private string _username2;
		private string _password2;
		private byte[] _cryptKey2;
		private TCryptAlgorithm _cryptAlgorithm;
		/// <summary>
		/// Besides the four given values, this resets the client type, keep-alive interval and
		/// secondary credentials to null or 0, and sets the algorithm to caDefault. The key array
		/// is stored as the same reference, so later changes to it by the caller show through.
		/// </summary>
		private void Init(string initAddress, string initUsername, string initPassword, byte[] initCryptKey)
		{
			this._address = initAddress;
			this._clientType = null;
			this._keepAliveIntervallMs = 0u;
			this._username = initUsername;
			this._password = initPassword;
			this._cryptKey = initCryptKey;
			this._username2 = null;
			this._password2 = null;
			this._cryptKey2 = null;
			this._cryptAlgorithm = TCryptAlgorithm.caDefault;
		}
		/// <summary>
		/// Same defaults as the four-argument Init, but with no encryption key.
		/// </summary>
		private void Init(string initAddress, string initUsername, string initPassword)
		{
			this._address = initAddress;
			this._clientType = null;
			this._keepAliveIntervallMs = 0u;
			this._username = initUsername;
			this._password = initPassword;
			this._cryptKey = null;
			this._username2 = null;
			this._password2 = null;
			this._cryptKey2 = null;
			this._cryptAlgorithm = TCryptAlgorithm.caDefault;
		}
		public ElleviaServerConnectParams(string initAddress, string initUsername, string initPassword, byte[] initCryptKey)
		{
			this.Init(initAddress, initUsername, initPassword, initCryptKey);
		}
		public ElleviaServerConnectParams(string initAddress, string initUsername, string initPassword)
		{
			this.Init(initAddress, initUsername, initPassword);
		}
		private ElleviaServerConnectParams()
		{
		}
		public string Address
		{
			get
			{
				return this._address;
			}
			set
			{
				this._address = value;
			}
		}
		public string ClientType
		{
			get
			{
				return this._clientType;
			}
			set
			{
				this._clientType = value;
			}
		}
		public uint KeepAliveIntervallMs
		{
			get
			{
				return this._keepAliveIntervallMs;
			}
			set
			{
				this._keepAliveIntervallMs = value;
			}
		}
		public string Username
		{
			get
			{
				return this._username;
			}
			set
			{
				this._username = value;
			}
		}
		public string Password
		{
			get
			{
				return this._password;
			}
			set
			{
				this._password = value;
			}
		}
		/// <summary>
		/// Getter and setter pass the array reference through without copying.
		/// </summary>
		public byte[] CryptKey
		{
			get
			{
				return this._cryptKey;
			}
			set
			{
				this._cryptKey = value;
			}
		}
		public string Username2
		{
			get
			{
				return this._username2;
			}
			set
			{
				this._username2 = value;
			}
		}
		public string Password2
		{
			get
			{
				return this._password2;
			}
			set
			{
				this._password2 = value;
			}
		}
		public byte[] CryptKey2
		{
			get
			{
				return this._cryptKey2;
			}
			set
			{
				this._cryptKey2 = value;
			}
		}
		public TCryptAlgorithm CryptAlgorithm
		{
			get
			{
				return this._cryptAlgorithm;
			}
			set
			{
				this._cryptAlgorithm = value;
			}
		}
		/// <summary>
		/// There are no resources to release. The method does nothing on either path.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				return;
			}
			try
			{
			}
			finally
			{
			}
		}
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	public class ElleviaServerFileParams : IDisposable
	{
		private string _filename;
		private byte[] _cryptKey;
		/// <summary>
		/// Sets both fields from its arguments. The public constructor sets the fields itself and
		/// leaves the key null.
		/// </summary>
		private void Init(string initFilename, byte[] initCryptKey)
		{
			this._filename = initFilename;
			this._cryptKey = initCryptKey;
		}
		public ElleviaServerFileParams(string initFilename)
		{
			this._filename = initFilename;
			this._cryptKey = null;
		}
		private ElleviaServerFileParams()
		{
		}
		public string Filename
		{
			get
			{
				return this._filename;
			}
			set
			{
				this._filename = value;
			}
		}
		public byte[] CryptKey
		{
			get
			{
				return this._cryptKey;
			}
			set
			{
				this._cryptKey = value;
			}
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				return;
			}
			try
			{
			}
			finally
			{
			}
		}
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Values are fixed at construction, since only getters are exposed. The parameterless
	/// constructor gives depth 0, priority 0 and no auto-delete.
	/// </summary>
	public class ElleviaArchiveLevelClassic
	{
		private long _DepthInMinutes;
		private long _Priority;
		private bool _AutoDelete;
		public ElleviaArchiveLevelClassic(long depthInMinutes, long priority, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
		{
			this._DepthInMinutes = depthInMinutes;
			this._Priority = priority;
			this._AutoDelete = autoDelete;
		}
		public ElleviaArchiveLevelClassic()
		{
			this._DepthInMinutes = 0L;
			this._Priority = 0L;
			this._AutoDelete = false;
		}
		public long DepthInMinutes
		{
			get
			{
				return this._DepthInMinutes;
			}
		}
		public long Priority
		{
			get
			{
				return this._Priority;
			}
		}
		public bool AutoDelete
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this._AutoDelete;
			}
		}
	}
	public class ElleviaArchiveLevelFLTM : ElleviaArchiveLevelClassic
	{
		private bool _FLTMEnabled;
		private bool _KeepAudio;
		private ElleviaFLTMShrinkMode _ShrinkMode;
		private long _FrameDistance;
		private long _NthPicture;
		public ElleviaArchiveLevelFLTM(long depthInMinutes, long priority, [MarshalAs(UnmanagedType.U1)] bool autoDelete, [MarshalAs(UnmanagedType.U1)] bool fltmEnabled, [MarshalAs(UnmanagedType.U1)] bool keepAudio, ElleviaFLTMShrinkMode shrinkMode, long frameDistance, long nthPicture) : base(depthInMinutes, priority, autoDelete)
		{
			this._FLTMEnabled = fltmEnabled;
			this._KeepAudio = keepAudio;
			this._ShrinkMode = shrinkMode;
			this._FrameDistance = frameDistance;
			this._NthPicture = nthPicture;
		}
		/// <summary>
		/// The base parameterless constructor runs first, so depth, priority and auto-delete are 0
		/// or false as well. The shrink mode starts at sm_Dummy.
		/// </summary>
		public ElleviaArchiveLevelFLTM()
		{
			this._FLTMEnabled = false;
			this._KeepAudio = false;
			this._ShrinkMode = ElleviaFLTMShrinkMode.sm_Dummy;
			this._FrameDistance = 0L;
			this._NthPicture = 0L;
		}
		public bool FLTMEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this._FLTMEnabled;
			}
		}
		public bool KeepAudio
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this._KeepAudio;
			}
		}
		public ElleviaFLTMShrinkMode ShrinkMode
		{
			get
			{
				return this._ShrinkMode;
			}
		}
		public long FrameDistance
		{
			get
			{
				return this._FrameDistance;
			}
		}
		public long NthPicture
		{
			get
			{
				return this._NthPicture;
			}
		}
	}
}
