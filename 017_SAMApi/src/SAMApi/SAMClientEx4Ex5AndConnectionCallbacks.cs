/*
 * Declares the COM vtable layouts through which managed code calls a native client object. That
 * object connects to a server, requests, checks and releases licences, registers sessions, sends
 * routed commands and encrypts or decrypts buffers. ISAMClientEx5 repeats every ISAMClientEx4
 * member in the same order and then adds one method. The callback interfaces go the other way: a
 * managed class implements them and hands itself to SetCallback, and native code then calls back
 * into it. Every method uses PreserveSig, so failures come back as a false return value rather
 * than as an exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using SAM;

namespace SAMApi
{
	/// <summary>
	/// ComImport with InterfaceIsIUnknown means the runtime builds the vtable from the members
	/// declared here, in declaration order, after the three IUnknown slots. Reordering, removing or
	/// inserting members here shifts every later slot, so calls would land on the wrong native
	/// function.
	/// </summary>
	[ComImport, Guid("8DC23E2E-B33C-4581-A8B1-64659B14A3FF"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISAMClientEx4 : ISAMServerBaseEx2, ISAMServerBaseEx, ISAMServerBase
	{
		/// <summary>
		/// The call returns two separate results: the byte return value and ConnectionResult.
		/// Callers have to check both. U1 marshals each bool as a single byte, not the four-byte
		/// Win32 BOOL, so the native side must use a one-byte boolean.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool Connect([MarshalAs(UnmanagedType.U1)] out bool ConnectionResult, [MarshalAs(UnmanagedType.LPWStr), In] string IPAddress, int Timeout);

		/// <summary>
		/// Only the address is passed and no result comes back. Any later outcome can only reach
		/// managed code through the object registered with SetCallback or through IsConnected.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool ConnectAsync([MarshalAs(UnmanagedType.LPWStr), In] string IPAddress);

		/// <summary>
		/// Returns void under PreserveSig, so no error or result is reported to the caller at all.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void Disconnect();

		/// <summary>
		/// The marshaler wraps the managed implementation in a COM callable wrapper and passes that
		/// to native code. This works only because ISAMConnectionCallback is declared without
		/// ComImport.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool SetCallback(ISAMConnectionCallback CallbackObject);

		/// <summary>
		/// ResourceHostGUID is passed by value, so the native side receives a copy of all 16 bytes
		/// and cannot change the caller's Guid.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool SetConnectParams(TClientType ClientType, int WaitForLicenceTimeout, Guid ResourceHostGUID);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool IsConnected();

		/// <summary>
		/// ref Guid passes a pointer to the caller's Guid, so the native side can both read and
		/// overwrite it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool DemoModeActive(ref Guid ServerSystemGUID);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool IsLicenced([Out] out TApplicationLicenceStatus ApplicationLicenceStatus);

		/// <summary>
		/// The native side returns a BSTR, which the marshaler turns into a managed string and then
		/// frees.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetVersionInfo([MarshalAs(UnmanagedType.BStr), Out] out string SAMVersion);

		/// <summary>
		/// Same as Connect, with one added handle. AbortHandle crosses as a raw pointer-sized
		/// value, so the marshaler neither checks it nor manages its lifetime.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool ConnectEx([MarshalAs(UnmanagedType.U1), Out] out bool ConnectionResult, [MarshalAs(UnmanagedType.LPWStr), In] string IPAddress, int Timeout, IntPtr AbortHandle);
	    
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetLicencePacketName([MarshalAs(UnmanagedType.BStr), Out] out string LicencePacketName, TLicenceCategory Category, uint Reserved);

		/// <summary>
		/// Info has no ref modifier, so results can only come back through the [In, Out] copy-back.
		/// That copy-back happens only if the type is marshaled by reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetSAMInfo([In, Out] TSAMInfo Info);

		/// <summary>
		/// Licenced is a one-byte bool here. GetLicenceEx returns the same kind of outcome as a
		/// uint.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetLicence([MarshalAs(UnmanagedType.U1), Out] out bool Licenced, Ellevia.Licences.TTypeID LicenceType, ref Guid ResourceGUID,    [MarshalAs(UnmanagedType.LPWStr)] string Description, ref Guid SystemGUID, uint Count, [MarshalAs(UnmanagedType.U1), In] bool TemporaryLicence);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool ReleaseLicence(Ellevia.Licences.TTypeID LicenceType, ref Guid SystemGUID, ref Guid ResourceGUID);

		/// <summary>
		/// SizeParamIndex = 0 ties the array length to ArraySize. The caller must pass
		/// LicenceTypes.Length there, because the native side sees only a pointer and that count.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool BeginSynchronization([MarshalAs(UnmanagedType.SysUInt)] UIntPtr ArraySize, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0), In] Ellevia.Licences.TTypeID[] LicenceTypes);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool EndSynchronization();

		/// <summary>
		/// Answer comes back as a raw IntPtr. The marshaler copies and frees nothing behind it, so
		/// the caller reads AnswerSize bytes through Marshal methods. This signature says nothing
		/// about who releases that memory. CmdData is likewise a raw input buffer of CmdDataSize
		/// bytes.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool RoutedCommand([Out] out uint AnswerSize, [Out] out IntPtr Answer, [Out] out uint ReadOffset, [MarshalAs(UnmanagedType.U1)] byte CmdSetID, uint CmdID, uint CmdDataSize, IntPtr CmdData, ref Guid SessionID, ref Guid SystemGUID);

		/// <summary>
		/// Identical to RoutedCommand except that CmdSetID and CmdID are left out, so only the raw
		/// payload and its size are passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool RoutedCommandEx([Out] out uint AnswerSize, [Out] out IntPtr Answer, [Out] out uint ReadOffset, uint CmdDataSize, IntPtr CmdData, ref Guid SessionID, ref Guid SystemGUID);

		/// <summary>
		/// SessionID is passed by ref, so the native side may read the caller's Guid or write into
		/// it. Both strings are copied to temporary null-terminated UTF-16 buffers that last only
		/// for the duration of the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool RegisterNewSession([MarshalAs(UnmanagedType.U1), Out] out bool Registered, ref Guid SessionID, TClientType ClientType, [MarshalAs(UnmanagedType.LPWStr)] string IPAddress, [MarshalAs(UnmanagedType.LPWStr)] string NWName);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool DeregisterSession(ref Guid SessionID);

		/// <summary>
		/// Data is pinned or copied as a plain pointer with no length attached, so DataSize must
		/// match. EncryptedData is a buffer the caller allocates. EncryptedDataSize is passed by
		/// ref, so the native side can write a new size back into it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool EncryptAES([MarshalAs(UnmanagedType.LPArray)] byte[] Data, uint DataSize, IntPtr EncryptedData, ref uint EncryptedDataSize, [MarshalAs(UnmanagedType.LPWStr)] string DongleSNR);

		/// <summary>
		/// Same buffer rules as EncryptAES, with DecryptedData as the caller-allocated output and
		/// DecryptedDataSize passed by ref.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool DecryptAES([MarshalAs(UnmanagedType.LPArray)] byte[] Data, uint DataSize, IntPtr DecryptedData, ref uint DecryptedDataSize, [MarshalAs(UnmanagedType.LPWStr)] string DongleSNR);

		/// <summary>
		/// AnyClient is marshaled as one byte like the other bools in this interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool IsResourceLicenced([MarshalAs(UnmanagedType.U1), Out] out bool Licenced, Ellevia.Licences.TTypeID LicenceType, ref Guid ResourceGUID, [MarshalAs(UnmanagedType.U1)] bool AnyClient, ref Guid SystemGUID, uint Count);

		/// <summary>
		/// Returns a single BSTR together with a separate count. The layout of that string is not
		/// defined by this signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetDongleSNRs([MarshalAs(UnmanagedType.BStr), Out] out string DongleSNRs, [Out] out uint DongleCount);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetLicenceEx([Out] out uint Licenced, Ellevia.Licences.TTypeID LicenceType, ref Guid ResourceGUID, [MarshalAs(UnmanagedType.LPWStr)] string Description, ref Guid SystemGUID, uint Count);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool RegisterNewSessionEx([MarshalAs(UnmanagedType.U1), Out] out bool Registered, TRegisterSession RegisterData);

		/// <summary>
		/// AvailableLicences is written only by the native side; its value is meaningful only when
		/// the call returns true.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetAvailableLicenceCount(Ellevia.Licences.TTypeID LicenceType, [Out] out uint AvailableLicences);

	}

	/// <summary>
	/// Each inherited member is declared again in exactly the order used by ISAMClientEx4, so the
	/// first slots match the older interface. The one new member comes last. A cast from the native
	/// object to this type triggers a QueryInterface for this Guid, and that fails if the object
	/// does not support it.
	/// </summary>
	[ComImport, Guid("9D87C32F-359F-44AF-AF6A-B93D1A72BB03"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISAMClientEx5 : ISAMClientEx4, ISAMServerBaseEx2, ISAMServerBaseEx, ISAMServerBase
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool Connect([MarshalAs(UnmanagedType.U1)] out bool ConnectionResult, [MarshalAs(UnmanagedType.LPWStr), In] string IPAddress, int Timeout);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool ConnectAsync([MarshalAs(UnmanagedType.LPWStr), In] string IPAddress);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		void Disconnect();

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool SetCallback(ISAMConnectionCallback CallbackObject);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool SetConnectParams(TClientType ClientType, int WaitForLicenceTimeout, Guid ResourceHostGUID);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool IsConnected();

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool DemoModeActive(ref Guid ServerSystemGUID);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool IsLicenced([Out] out TApplicationLicenceStatus ApplicationLicenceStatus);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetVersionInfo([MarshalAs(UnmanagedType.BStr), Out] out string SAMVersion);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool ConnectEx([MarshalAs(UnmanagedType.U1), Out] out bool ConnectionResult, [MarshalAs(UnmanagedType.LPWStr), In] string IPAddress, int Timeout, IntPtr AbortHandle);
        
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetLicencePacketName([MarshalAs(UnmanagedType.BStr), Out] out string LicencePacketName, TLicenceCategory Category, uint Reserved);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetSAMInfo([In, Out] TSAMInfo Info);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetLicence([MarshalAs(UnmanagedType.U1), Out] out bool Licenced, Ellevia.Licences.TTypeID LicenceType, ref Guid ResourceGUID, [MarshalAs(UnmanagedType.LPWStr)] string Description, ref Guid SystemGUID, uint Count, [MarshalAs(UnmanagedType.U1), In] bool TemporaryLicence);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool ReleaseLicence(Ellevia.Licences.TTypeID LicenceType, ref Guid SystemGUID, ref Guid ResourceGUID);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool BeginSynchronization([MarshalAs(UnmanagedType.SysUInt)] UIntPtr ArraySize, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0), In] Ellevia.Licences.TTypeID[] LicenceTypes);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool EndSynchronization();

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool RoutedCommand([Out] out uint AnswerSize, [Out] out IntPtr Answer, [Out] out uint ReadOffset, [MarshalAs(UnmanagedType.U1)] byte CmdSetID, uint CmdID, uint CmdDataSize, IntPtr CmdData, ref Guid SessionID, ref Guid SystemGUID);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool RoutedCommandEx([Out] out uint AnswerSize, [Out] out IntPtr Answer, [Out] out uint ReadOffset, uint CmdDataSize, IntPtr CmdData, ref Guid SessionID, ref Guid SystemGUID);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool RegisterNewSession([MarshalAs(UnmanagedType.U1), Out] out bool Registered, ref Guid SessionID, TClientType ClientType, [MarshalAs(UnmanagedType.LPWStr)] string IPAddress, [MarshalAs(UnmanagedType.LPWStr)] string NWName);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool DeregisterSession(ref Guid SessionID);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool EncryptAES([MarshalAs(UnmanagedType.LPArray)] byte[] Data, uint DataSize, IntPtr EncryptedData, ref uint EncryptedDataSize, [MarshalAs(UnmanagedType.LPWStr)] string DongleSNR);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool DecryptAES([MarshalAs(UnmanagedType.LPArray)] byte[] Data, uint DataSize, IntPtr DecryptedData, ref uint DecryptedDataSize, [MarshalAs(UnmanagedType.LPWStr)] string DongleSNR);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool IsResourceLicenced([MarshalAs(UnmanagedType.U1), Out] out bool Licenced, Ellevia.Licences.TTypeID LicenceType, ref Guid ResourceGUID, [MarshalAs(UnmanagedType.U1)] bool AnyClient, ref Guid SystemGUID, uint Count);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetDongleSNRs([MarshalAs(UnmanagedType.BStr), Out] out string DongleSNRs, [Out] out uint DongleCount);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetLicenceEx([Out] out uint Licenced, Ellevia.Licences.TTypeID LicenceType, ref Guid ResourceGUID, [MarshalAs(UnmanagedType.LPWStr)] string Description, ref Guid SystemGUID, uint Count);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool RegisterNewSessionEx([MarshalAs(UnmanagedType.U1), Out] out bool Registered, TRegisterSession RegisterData);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetAvailableLicenceCount(Ellevia.Licences.TTypeID LicenceType, [Out] out uint AvailableLicences);

		/// <summary>
		/// Appended after every ISAMClientEx4 slot, so code written against the older layout still
		/// calls the right functions.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool IsGCoreFailoverSystem();
	}

	/// <summary>
	/// ComImport is absent, so managed classes can implement this interface and be exposed to
	/// native code. The Guid is the identifier native code uses in QueryInterface to request it.
	/// </summary>
	[Guid("14C61983-B4A8-47DB-B67C-65366291C0B0"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISAMConnectionCallback
	{
		/// <summary>
		/// Under PreserveSig the native signature returns void, so there is no HRESULT through
		/// which an exception thrown in an implementation could be reported to the native caller.
		/// ResourceGUID arrives as a by-value copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void LicenceChanged(TLicenceStatus Status, Ellevia.Licences.TTypeID TypeID, Guid ResourceGUID);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		void LicenceListChanged();

		/// <summary>
		/// StatusFlag arrives as a TConnectionStatus value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void ConnectionStatusChanged(TConnectionStatus StatusFlag);

	};

	/// <summary>
	/// Declares the three base methods again in the same order ahead of StatusReport, so native
	/// code using the base layout finds them in the same slots.
	/// </summary>
	[Guid("DEAF85AE-A9CF-47E1-8C28-230FF3BAF17C"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISAMConnectionCallbackEx : ISAMConnectionCallback
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void LicenceChanged(TLicenceStatus Status, Ellevia.Licences.TTypeID TypeID, Guid ResourceGUID);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		void LicenceListChanged();

		[MethodImpl(MethodImplOptions.PreserveSig)]
		void ConnectionStatusChanged(TConnectionStatus StatusFlag);

		/// <summary>
		/// Additional arrives as a raw pointer with no type or size in this signature, so reading
		/// it depends on agreement with the native caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void StatusReport(TStatusReport Report, IntPtr Additional);

	};

} // of SAMApi
