using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Collections;
using System.Collections.Generic;

using ALVEZO.Ellevia.Wrapper.Exceptions;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
	/// <summary>
	/// <para>Manages a registry and gives access to the entities it contains.</para>
	/// </summary>
	public partial class ElleviaRegistry : IDisposable
	{
		/// <summary />
		protected bool finalize;

		/// <summary>
		/// Raw pointer to the native registry manager. It is null when a constructor received
		/// IntPtr.Zero, and it is set back to null once unmanaged resources are released. Every
		/// native call made through this instance depends on it being non-null.
		/// </summary>
		private unsafe global::Ellevia.TElleviaRegistry* m_NativeElleviaRegistryHandle;

		/// <summary>
    /// <para>Contains a GUID which is not really assigned.</para>
		/// </summary>
		/// <remarks>
		/// <para>This meta GUID must always be used, if a function fills out
		/// unwritten currently unprotected GUIDs, for example bolongstoguid-fields
		/// are not assigned, since currently not protected parental entities.</para>
		/// </remarks>
		public static Guid NotAssignedGUID = new Guid(
			2160054265u, 13956, 18798, 136, 155, 
			167, 19, 60, 212, 48, 239);

		/// <summary>
		/// <para>Stands for a new GUID of the entity <b>resource</b>.</para>
		/// </summary>
		public static Guid NewResourceGUID = new Guid(
				427914681u, 
				55566, 
				19386, 
				184, 
				35, 
				169, 
				0, 
				72, 
				122, 
				112, 
				171);

		/// <summary>
		/// <para>Stands for a new GUID of the entity <b>AVChannel</b>.</para>
		/// </summary>
		public static Guid NewAVChannelGUID = new Guid(
				1276488194u, 
				63095, 
				19787, 
				144, 
				54, 
				204, 
				132, 
				237, 
				192, 
				113, 
				37);

		/// <summary>
		/// <para>Stands for a new GUID of the entity <b>input port</b>.</para>
		/// </summary>
		public static Guid NewIOInputGUID = new Guid(
				298752201u, 
				36692, 
				19939, 
				186, 
				136, 
				221, 
				213, 
				13, 
				233, 
				119, 
				238);

		/// <summary>
		/// <para>Stands for a new GUID of the entity <b>output port</b>.</para>
		/// </summary>
		public static Guid NewIOOutputGUID = new Guid(
				169953476u, 
				45275, 
				19365, 
				166, 
				113, 
				102, 
				197, 
				32, 
				19, 
				241, 
				142);

		/// <summary>
		/// <para>Stands for a new GUID of the entity <b>video profile</b>.</para>
		/// </summary>
		public static Guid NewVideoProfileGUID = new Guid(
			882767748u, 
			56444, 
			18953,
			128, 
			231, 
			240, 
			151, 
			111, 
			120, 
			199, 
			244);

		/// <summary>
		/// <para>Stands for a new GUID of the entity <b>audio profile</b>.</para>
		/// </summary>
		public static Guid NewAudioProfileGUID = new Guid(
			2862148748u, 
			40072, 
			18523, 
			179, 
			136, 
			208, 
			145, 
			30, 
			101, 
			135, 
			137);

		/// <summary>
		/// <para>Stands for a reserved GUID of the entity <b>event</b>
		/// which identifies the rest of an event-day.</para>
		/// </summary>
		public static Guid RestOfTimeGUID = new Guid(
			3131317884u, 
			37672, 
			17022, 
			148, 
			61, 
			166, 
			107, 
			68, 
			239, 
			47, 
			219);

    /// <summary>
    /// <para>Stands for a reserved GUID of internal use.</para>
    /// </summary>
    /// <remarks>
    /// <para><u>Do not change or remove it.</u></para>
    /// </remarks>
    public static Guid SysadminGUID = new Guid(
      1215421663u, 
      12858, 
      16842, 
      183, 
      152, 
      169, 
      225, 
      204, 
      103, 
      30, 
      34);

    /// <summary>
    /// <para>Stands for a new GUID of the entity <b>filter</b>.</para>
    /// </summary>
    public static Guid NewFilterGUID = new Guid(
      1213540523u, 
      12883, 
      16806, 
      160, 
      53, 
      220, 
      182, 
      105, 
      84, 
      220, 
      242);

    #region public ElleviaRegistry(IntPtr nativeHandle, [MarshalAs(UnmanagedType.U1)] bool finalize)
    /// <summary>
    /// <para>Constructs a new registry manager from an already existing registry manager.</para>
    /// </summary>
    /// <param name="nativeHandle">Handle to an existing initialized registry manager.</param>
    /// <param name="finalize">
    /// <list type="definition">
    ///   <item>
    ///     <term><see langword="true"/></term>
    ///     <description>
    ///       <p>The original registry manager is destroyed, when the garbage collector removes this managed object from main-memory.</p>
    ///     </description>
    ///   </item>
    ///   <item>
    ///     <term><see langword="false"/></term>
    ///     <description>
    ///       <p>The original registry manager is no longer manually destroyable from within managed code.</p>
    ///       <p><b>To be on the safe side you should always use <see langword="false"/>.</b></p>
    ///     </description>
    ///   </item>
    /// </list>
    /// </param>
    /// <remarks>
    /// <para>Use the flag <paramref name="finalize"/><c>=true</c> only, when you have fresh copied the existing registry manager.</para>
    /// </remarks>
    public ElleviaRegistry(IntPtr nativeHandle,
                       [MarshalAs(UnmanagedType.U1)] bool finalize)
    {
      // A zero handle leaves the pointer null and finalize false, so the instance wraps nothing
      // and Dispose never destroys anything.
      if (nativeHandle != IntPtr.Zero)
      {
        unsafe
        {
          // The managed object only borrows the native block here. Whether it owns the block is
          // decided solely by the finalize flag below.
          m_NativeElleviaRegistryHandle = (global::Ellevia.TElleviaRegistry*)nativeHandle.ToPointer();
        }
        // With finalize true, disposal calls ElleviaRegistry_Destroy on this pointer. Two wrappers
        // that share one native block must therefore not both carry true, or the block is
        // destroyed twice.
        this.finalize = finalize;
      }
    }
    #endregion

    #region public ElleviaRegistry(IntPtr nativeHandle)
    /// <summary>
    /// <para>Constructs a new registry manager from an already existing registry manager.</para>
    /// </summary>
    /// <param name="nativeHandle">Handle to an existing initialized registry manager.</param>
    public ElleviaRegistry(IntPtr nativeHandle)
    {
      // The same zero-handle rule applies as in the two-argument constructor: nothing is wrapped
      // and nothing is ever destroyed.
      if (nativeHandle != IntPtr.Zero)
      {
        unsafe
        {
          m_NativeElleviaRegistryHandle = (global::Ellevia.TElleviaRegistry*)nativeHandle.ToPointer();
        }
        // This overload never takes ownership, so disposing the wrapper leaves the native registry
        // alive for whoever created it.
        finalize = false;
      }
    }
    #endregion

    /// <summary>
    /// The finalize field keeps its default of false here, so instances built through this path
    /// never destroy the native registry. A null pointer is stored as given.
    /// </summary>
    internal unsafe ElleviaRegistry(global::Ellevia.TElleviaRegistry* registryHandle)
		{
      m_NativeElleviaRegistryHandle = registryHandle;
		}

    #region internal bool Finalize
    /// <summary>
    /// Exposes the ownership flag so internal code can tell whether this wrapper will destroy the
    /// native block on disposal.
    /// </summary>
    internal bool Finalize{[return: MarshalAs(UnmanagedType.U1)] get{return this.finalize;}}
    #endregion


    #region internal unsafe Ellevia.TElleviaRegistry* GetNativeHandle()
    /// <summary>
    /// Callers receive the raw pointer without any check. It is null after disposal or after
    /// construction from a zero handle.
    /// </summary>
    internal unsafe global::Ellevia.TElleviaRegistry* GetNativeHandle()
    {
      return m_NativeElleviaRegistryHandle;
    }
    #endregion

    #region public nint NativeHandle
    /// <summary>
    /// <para>Gets the native handle of the registry manager.</para>
    /// </summary>
    /// <remarks>
    /// <para>You usually only need this property to verify, if two registry manager
    /// sharing the same not managed memory block.</para>
    /// </remarks>
    public IntPtr NativeHandle
    {
      // This returns IntPtr.Zero once the instance has been disposed or was built from a zero
      // handle. Two wrappers compare equal here exactly when they point at the same native block.
      get
      {
        unsafe
        {
          return new IntPtr(m_NativeElleviaRegistryHandle);
        }
      }
    }
    #endregion


    #region Dispose-Pattern implementation

    /// <summary>
    /// This is set only on the disposing path. The release path that skips it still clears the
    /// pointer, which makes a repeated release a no-op.
    /// </summary>
    private bool disposed;

    private void DisposeInstance()
		{
      // The native block must be released before the instance is marked disposed, so the flag
      // never claims a release that has not happened.
      DeleteUnmanagedRessources();
      // Nothing in the shown code reads this flag, so members do not check it before using the
      // native pointer.
      this.disposed = true;
    }

    /// <summary>
    /// This is idempotent. The first call clears the pointer, so any later call finds null and does
    /// nothing.
    /// </summary>
    private unsafe void DeleteUnmanagedRessources()
    {
      // The pointer is copied to a local so the destroy call and the null check act on the same
      // value.
      global::Ellevia.TElleviaRegistry* objportRegistry = m_NativeElleviaRegistryHandle;
      // A null pointer means the registry was never wrapped or was already released. Skipping it
      // avoids passing null to the native destroy call.
      if (objportRegistry != null)
      {
        // Only an owning wrapper destroys the native registry. A borrowing wrapper merely forgets
        // the pointer and leaves the block to its real owner.
        if (this.finalize)
        {
          // After this call the native block is gone. Any other wrapper sharing the same handle
          // now holds a dangling pointer.
          Module1.ElleviaRegistry_Destroy(objportRegistry);
        }
        // The pointer is cleared whether or not the block was destroyed, so this wrapper never
        // touches the native registry again.
        m_NativeElleviaRegistryHandle = null;
      }
    }

    /// <summary>
    /// <para>Releases the resources used by the current instance of the registry manager.</para>
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Both branches release the native block. The only difference is that the disposing branch
      // also sets the disposed flag.
      if (disposing)
      {
        DisposeInstance();
      }
      else
      {
        // This branch does not set the disposed flag.
        DeleteUnmanagedRessources();
      }
    }

    /// <summary>
    /// <para>Releases all resources used by the current instance of the registry manager.</para>
    /// </summary>
    /// <remarks>
    /// <para>This method only really destroys the internal registry structure,
    /// when the flag <paramref name="ElleviaRegistry.ElleviaRegistry(IntPtr, bool)"/><c>finalize</c>
    /// was initialized with <see langword="true"/>.</para>
    /// </remarks>
    public void Dispose()
		{
			// This runs the full release, including the destroy call when the wrapper owns the
			// block.
			Dispose(true);
			// Finalization is suppressed because the native block has already been handled.
			// Without this, a finalizer could attempt a second release.
			GC.SuppressFinalize(this);
		}
    #endregion


    /// <summary>
    /// <para>Writes the registry as <b>setup</b>.</para>
    /// </summary>
    /// <param name="AlsoWriteAllTemplates">
    /// <list type="definition">
    ///   <item>
    ///     <term><see langword="true"/></term>
    ///     <description>
    ///       <p>All templates of registry manager are written, too.</p>
    ///       <p>You should always use this setting, if you have read any part of templates or
    ///       templates themselves before.</p>
    ///     </description>
    ///   </item>
    ///   <item>
    ///     <term><see langword="false"/></term>
    ///     <description>
    ///       <p>Templates are not written.</p>
    ///     </description>
    ///   </item>
    /// </list>
    /// </param>
    /// <remarks>
    /// <para>If this function throws an exception you can only trust the file,
    /// if the exception is only a warning.</para>
    /// <para>If the type of setup is set to
    /// <see cref="ElleviaRegistrySetupType.GscRegistryXSetup"/> then the registry will
    /// be also written to the viewer.</para>
    /// </remarks>
    public void WriteSetup([MarshalAs(UnmanagedType.U1)] bool AlsoWriteAllTemplates)
    {
      // Reload, WaitForAnswer and the fourth flag all default to false.
      WriteSetup(AlsoWriteAllTemplates, false, false, false);
    }

    /// <summary>
    /// <para>Writes the registry as <b>setup</b> and reads it again.</para>
    /// </summary>
    /// <param name="AlsoWriteAllTemplates">
    /// <list type="definition">
    ///   <item>
    ///     <term><see langword="true"/></term>
    ///     <description>
    ///       <p>All templates of registry manager are written, too.</p>
    ///       <p>You should always use this setting, if you have read any part of templates or
    ///       templates themselves before.</p>
    ///     </description>
    ///   </item>
    ///   <item>
    ///     <term><see langword="false"/></term>
    ///     <description>
    ///       <p>Templates are not written.</p>
    ///     </description>
    ///   </item>
    /// </list>
    /// </param>
    /// <param name="Reload">
    /// <list type="definition">
    ///   <item>
    ///     <term><see langword="true"/></term>
    ///     <description>
    ///       <p>Registry manager is reloaded.</p>
    ///     </description>
    ///   </item>
    ///   <item>
    ///     <term><see langword="false"/></term>
    ///     <description>
    ///       <p>Registry manager is not reloaded.</p>
    ///     </description>
    ///   </item>
    /// </list>
    /// </param>
    /// <remarks>
    /// <para>If this function throws an exception you can only trust the file,
    /// if the exception is only a warning.</para>
    /// <para>If the type of setup is set to
    /// <see cref="ElleviaRegistrySetupType.GscRegistryXSetup"/> then the registry will
    /// be also written to the viewer.</para>
    /// </remarks>
    public void WriteSetup([MarshalAs(UnmanagedType.U1)] bool AlsoWriteAllTemplates,
                           [MarshalAs(UnmanagedType.U1)] bool Reload)
    {
      // WaitForAnswer and the fourth flag default to false.
      WriteSetup(AlsoWriteAllTemplates, Reload, false, false);
    }

    /// <summary>
    /// <para>Writes the registry as <b>setup</b> and reads it again.</para>
    /// </summary>
    /// <param name="AlsoWriteAllTemplates">
    /// <list type="definition">
    ///   <item>
    ///     <term><see langword="true"/></term>
    ///     <description>
    ///       <p>All templates of registry manager are written, too.</p>
    ///       <p>You should always use this setting, if you have read any part of templates or
    ///       templates themselves before.</p>
    ///     </description>
    ///   </item>
    ///   <item>
    ///     <term><see langword="false"/></term>
    ///     <description>
    ///       <p>Templates are not written.</p>
    ///     </description>
    ///   </item>
    /// </list>
    /// </param>
    /// <param name="Reload">
    /// <list type="definition">
    ///   <item>
    ///     <term><see langword="true"/></term>
    ///     <description>
    ///       <p>Registry manager is reloaded.</p>
    ///     </description>
    ///   </item>
    ///   <item>
    ///     <term><see langword="false"/></term>
    ///     <description>
    ///       <p>Registry manager is not reloaded.</p>
    ///     </description>
    ///   </item>
    /// </list>
    /// </param>
    /// <param name="WaitForAnswer">
    /// <list type="definition">
    ///   <item>
    ///     <term><see langword="true"/></term>
    ///     <description>
    ///       <p>DBI waits for the answer of the network component.</p>
    ///     </description>
    ///   </item>
    ///   <item>
    ///     <term><see langword="false"/></term>
    ///     <description>
    ///       <p>DBI does not wait for the answer of the network component.</p>
    ///     </description>
    ///   </item>
    /// </list>
    /// </param>
    /// <remarks>
    /// <para>If you set <paramref name="WaitForAnswer"/> to <see langword="true"/>,
    /// the networking component can return some succes or warning codes which will
    /// be converted into this function's exceptions.</para>
    /// <para>If the networking component returns any error then this function
    /// throws a macro result exception containing the internal error code.</para>
    /// </remarks>
    /// <exception cref="ElleviaException"/>
    public void WriteSetup([MarshalAs(UnmanagedType.U1)] bool AlsoWriteAllTemplates,
                           [MarshalAs(UnmanagedType.U1)] bool Reload,
                           [MarshalAs(UnmanagedType.U1)] bool WaitForAnswer)
    {
      // The fourth flag defaults to false. The full overload takes four flags.
      WriteSetup(AlsoWriteAllTemplates, Reload, WaitForAnswer, false);
    }
		#region public ElleviaRegistryMacroResult GetUserAccounts(out List<Guid> UserAccounts)
		/// <summary>
		/// <para>Gets all memberguids of all the user accounts.</para>
		/// </summary>
		/// <param name="UserAccounts">List of the memberguids of the user accounts.</param>
		/// <returns>
		/// <see cref="ElleviaRegistryMacroResult.Ok"/>
		/// <para>The function has successfully executed.</para>
		/// <para>The memberguids are known and please continue to create buttons, labels, ...</para>
		/// <para>Please remember to dispose the list again.</para>
		/// <para>see <see cref="ElleviaRegNode.GetMbrGUID"/></para>
		/// <para>see <see cref="ElleviaRegValueList.Dispose"/></para>
		/// <para>on the return values to avoid exceptions of not-enough-memory ...</para>
		/// </returns>
		/// <remarks>
		/// <para>The function returns an
		/// <see cref="System.Collections.Generic.List{T}"/> containing
		/// the memberguids of the matching nodes.</para>
		/// </remarks>
		/// <seealso cref="ElleviaRegNode.GetMbrGUID"/>
		/// <seealso cref="ElleviaRegValueList.Dispose"/>
		/// <seealso cref="System.Collections.Generic.List{T}"/>
		public ElleviaRegistryMacroResult GetUserAccounts(out List<Guid> UserAccounts)
		{
			// The list is always created before the call, so the caller receives a non-null list
			// even when the result is not Ok.
			UserAccounts = new List<Guid>();
			// Both the generic overload and the ArrayList overload route through this IList view,
			// so one internal routine fills either kind of collection.
			IList UserAccounts_IList = UserAccounts;
			return this.GetUserAccountsIntern(ref UserAccounts_IList);
		}
		#endregion

		#region public ElleviaRegistryMacroResult GetUserAccounts(out ArrayList UserAccounts)
		/// <summary>
		/// <para>Gets all memberguids of all the user accounts.</para>
		/// </summary>
		/// <param name="UserAccounts">List of the memberguids of the user accounts.</param>
		/// <returns>
		/// <see cref="ElleviaRegistryMacroResult.Ok"/>
		/// <para>The function has successfully executed.</para>
		/// <para>The memberguids are known and please continue to create buttons, labels, ...</para>
		/// <para>Please remember to dispose the list again.</para>
		/// <para>see <see cref="ElleviaRegNode.GetMbrGUID"/></para>
		/// <para>see <see cref="ElleviaRegValueList.Dispose"/></para>
		/// <para>
		/// on the return values to avoid exceptions of not-enough-memory ...
		/// </para>
		/// </returns>
		/// <remarks>
		/// <para>The function returns an
		/// <see cref="System.Collections.ArrayList"/> containing
		/// the memberguids of the matching nodes.</para>
		/// </remarks>
		/// <seealso cref="ElleviaRegNode.GetMbrGUID"/>
		/// <seealso cref="ElleviaRegValueList.Dispose"/>
		/// <seealso cref="System.Collections.ArrayList"/>
		public ElleviaRegistryMacroResult GetUserAccounts(out ArrayList UserAccounts)
		{
			// The ArrayList variant shares the internal routine with the generic variant. Only the
			// collection type differs.
			UserAccounts = new ArrayList();
			IList UserAccounts_IList = UserAccounts;
			return this.GetUserAccountsIntern(ref UserAccounts_IList);
		}
		#endregion

		#region public ElleviaRegistryMacroResult GetMediaChannels(out List<Guid> MediaChannels)
		/// <summary>
		/// <para>Gets all memberguids of all the logical video sources.</para>
		/// </summary>
		/// <param name="MediaChannels">List of the memberguids of the logical video sources.</param>
		/// <returns>
		/// <see cref="ElleviaRegistryMacroResult.Ok"/>
		/// <para>The function has successfully executed.</para>
		/// <para>The memberguids are known and please continue to create buttons, labels, ...</para>
		/// <para>Please remember to dispose the list again.</para>
		/// <para>See <see cref="ElleviaRegNode.GetMbrGUID"/></para>
		/// <para>See <see cref="ElleviaRegValueList.Dispose"/></para>
		/// <para>on the return values to avoid exceptions of not-enough-memory ...</para>
		/// </returns>
		/// <remarks>
		/// <para>The function returns an
		/// <see cref="System.Collections.Generic.List{T}"/> containing
		/// the memberguids of the matching nodes.</para>
		/// </remarks>
		/// <seealso cref="ElleviaRegNode.GetMbrGUID"/>
		/// <seealso cref="ElleviaRegValueList.Dispose"/>
		/// <seealso cref="System.Collections.Generic.List{T}"/>
		public ElleviaRegistryMacroResult GetMediaChannels(out List<Guid> MediaChannels)
		{
			// The list is created up front, so the caller receives an empty list rather than null
			// when nothing is found.
			MediaChannels = new List<Guid>();
			IList MediaChannels_IList = MediaChannels;
			return this.GetMediaChannelsIntern(ref MediaChannels_IList);
		}
		#endregion

		#region public ElleviaRegistryMacroResult GetMediaChannels(out ArrayList MediaChannels)
		/// <summary>
		/// <para>Gets all memberguids of all the logical video sources.</para>
		/// </summary>
		/// <param name="MediaChannels">List of the memberguids of the logical video sources.</param>
		/// <returns>
		/// <see cref="ElleviaRegistryMacroResult.Ok"/>
		/// <para>The function has successfully executed.</para>
		/// <para>The memberguids are known and please continue to create buttons, labels, ...</para>
		/// <para>Please remember to dispose the list again.</para>
		/// <para>See <see cref="ElleviaRegNode.GetMbrGUID"/></para>
		/// <para>See <see cref="ElleviaRegValueList.Dispose"/></para>
		/// <para>on the return values to avoid exceptions of not-enough-memory ...</para>
		/// </returns>
		/// <remarks>
		/// <para>The function returns an
		/// <see cref="System.Collections.ArrayList"/> containing
		/// the memberguids of the matching nodes.</para>
		/// </remarks>
		/// <seealso cref="ElleviaRegNode.GetMbrGUID"/>
		/// <seealso cref="ElleviaRegValueList.Dispose"/>
		/// <seealso cref="System.Collections.ArrayList"/>
		public ElleviaRegistryMacroResult GetMediaChannels(out ArrayList MediaChannels)
		{
			// This follows the same pattern as the generic overload, with an untyped list holding
			// the Guid entries.
			MediaChannels = new ArrayList();
			IList MediaChannels_IList = MediaChannels;
			return this.GetMediaChannelsIntern(ref MediaChannels_IList);
		}
		#endregion

		#region Permanente Aufzeichnung
		#region GetPermanentRecordingSettings(Guid MediaChannel, out ElleviaMediaTask Params, out uint RingBuffer)
    /// <summary>
    /// <para>Read the permanent recording settings of a logical video channel.</para>
    /// </summary>
    /// <remarks>
    /// <para>The time of the permanent recording processing corresponds
    /// with a time selection from 0 - 24 hours.</para>
    /// </remarks>
    /// <seealso cref="RestOfTimeGUID"/>
		public ElleviaRegistryMacroResult GetPermanentRecordingSettings(Guid MediaChannel, out ElleviaMediaTask Params, out uint RingBuffer)
		{
			// RestOfTimeGUID is passed as the event, so this overload reads the settings that
			// cover the rest of the day, which is the whole 0 to 24 hour span.
			return this.GetPermanentRecordingSettings(MediaChannel, ElleviaRegistry.RestOfTimeGUID, out Params, out RingBuffer);
		}
		#endregion
		#endregion        // Öffentliche Mitglieder

		#region AEL9400 - Input/Output
		#region public ElleviaRegistryMacroResult GetDigitalInputs(out List<Guid> DigitalInputs)
		/// <summary>
    /// <para>Gets all memberguids of all the digital input ports.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.Generic.List{T}"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetDigitalInputs(out List<Guid> DigitalInputs)
		{
			// This is always non-null on return, whatever result the internal call gives.
			DigitalInputs = new List<Guid>();
			IList DigitalInputs_IList = DigitalInputs;
			// The caller sees what the internal routine adds to the list created above. A
			// reassignment of the local IList does not reach DigitalInputs.
			return this.GetDigitalInputsIntern(ref DigitalInputs_IList);
		}
		#endregion

		#region public ElleviaRegistryMacroResult GetDigitalInputs(out ArrayList DigitalInputs)
		/// <summary>
    /// <para>Gets all memberguids of all the digital input ports.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.ArrayList"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetDigitalInputs(out ArrayList DigitalInputs)
		{
			// The ArrayList variant has identical semantics to the List<Guid> overload.
			DigitalInputs = new ArrayList();
			IList DigitalInputs_IList = DigitalInputs;
			return this.GetDigitalInputsIntern(ref DigitalInputs_IList);
		}
		#endregion

		#region public ElleviaRegistryMacroResult GetDigitalOutputs(out List<Guid> DigitalOutputs)
		/// <summary>
    /// <para>Gets all memberguids of all the digital output ports.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.Generic.List{T}"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetDigitalOutputs(out List<Guid> DigitalOutputs)
		{
			// This is always non-null on return, whatever result the internal call gives.
			DigitalOutputs = new List<Guid>();
			IList DigitalOutputs_IList = DigitalOutputs;
			// The caller sees only additions made to the list created above.
			return this.GetDigitalOutputsIntern(ref DigitalOutputs_IList);
		}
		#endregion

		#region public ElleviaRegistryMacroResult GetDigitalOutputs(out ArrayList DigitalOutputs)
		/// <summary>
    /// <para>Gets all memberguids of all the digital output ports.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.ArrayList"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetDigitalOutputs(out ArrayList DigitalOutputs)
		{
			// The ArrayList variant has identical semantics to the List<Guid> overload.
			DigitalOutputs = new ArrayList();
			IList DigitalOutputs_IList = DigitalOutputs;
			return this.GetDigitalOutputsIntern(ref DigitalOutputs_IList);
		}
		#endregion
		#endregion        // Öffentliche Mitglieder

		#region Ereignisse
    #region public ElleviaRegistryMacroResult GetEvents(out List<Guid> Events)
    /// <summary>
    /// <para>Gets all memberguids of all the events.</para>
    /// </summary>
    /// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.Generic.List{T}"/> containing
    /// the memberguids of the matching nodes.</para>
    /// </remarks>
		public ElleviaRegistryMacroResult GetEvents(out List<Guid> Events)
		{
			// This is always non-null on return, whatever result the internal call gives.
			Events = new List<Guid>();
			IList Events_IList = Events;
			// The caller sees only additions made to the list created above.
			return this.GetEventsIntern(ref Events_IList);
		}
		#endregion

    #region public ElleviaRegistryMacroResult GetEvents(out ArrayList Events)
    /// <summary>
    /// <para>Gets all memberguids of all the events.</para>
    /// </summary>
    /// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.ArrayList"/> containing
    /// the memberguids of the matching nodes.</para>
    /// </remarks>
    public ElleviaRegistryMacroResult GetEvents(out ArrayList Events)
		{
			// The ArrayList variant has identical semantics to the List<Guid> overload.
			Events = new ArrayList();
			IList Events_IList = Events;
			return this.GetEventsIntern(ref Events_IList);
		}
    #endregion

    #region public ElleviaRegistryMacroResult SetEventSettings(ref Guid Event, ElleviaEventSettings Settings, string Name, string Description, string BackupToSubFolder)
    /// <summary>
    /// <para>Writes a valid event settings structure into an event of a registry,
    /// which already exists in memory.</para>
    /// </summary>
    /// <param name="Event">
    /// <para>memberguid of the event node.</para>
    /// </param>
    /// <param name="Settings">
    /// <para>valid and memory-allocated event settings structure.</para>
    /// </param>
    /// <param name="Name">
    /// <para>new name of the event.</para>
    /// <para>Its maximum length is
    /// <see cref="ElleviaRegHdr.NAMESIZE"/>.</para>
    /// </param>
    /// <param name="Description">
    /// <para>new description of the event.</para>
    /// <para>Its maximum length is
    /// <see cref="ElleviaRegHdr.DESCRIPTIONSIZE"/>.</para>
    /// </param>
    /// <param name="BackupToSubFolder">
    /// <para>subfolder for the copied backup of the changed event.</para>
    /// <para />
    /// <para>If the event settings change an event and you want to create
    /// a backup of the unchanged event fill out this parameter.</para>
    /// <para>The string (even an empty string) will be the name of the
    /// backup directory within the backup directory of the net.</para>
    /// <para><c>null</c> is not allowed.</para>
    /// <para />
    /// <para>If you are <b>not</b> changeing the recording settings,
    /// no backup of the recordings are made.</para>
    /// <para />
    /// <para>In this case set <paramref name="BackupToSubFolder"/> to
    /// an empty string (not <c>null</c>).</para>
    /// </param>
    /// <returns>
    /// <see cref="ElleviaRegistryMacroResult.Ok"/>
    /// <para />
    /// <para>Returned in any case of success.</para>
    /// </returns>
    public ElleviaRegistryMacroResult SetEventSettings(ref Guid Event,
                                                   ElleviaEventSettings Settings,
                                                   string Name,
                                                   string Description,
                                                   string BackupToSubFolder)
    {
      // The trailing argument is passed as an empty string rather than null, which matches the
      // rule that BackupToSubFolder must not be null.
      return this.SetEventSettings(
        ref Event,
        Settings,
        Name,
        Description,
        BackupToSubFolder,
        "");
    }
    #endregion
    #endregion        // Öffentliche Mitglieder

    #region Alarme
		#region public ElleviaRegistryMacroResult GetAlarms(out List<Guid> Alarms)
		/// <summary>
    /// <para>Gets all memberguids of all the alarms.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.Generic.List{T}"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetAlarms(out List<Guid> Alarms)
		{
			// This is always non-null on return, whatever result the internal call gives.
			Alarms = new List<Guid>();
			IList Alarms_IList = Alarms;
			// The caller sees only additions made to the list created above.
			return this.GetAlarmsIntern(ref Alarms_IList);
		}
		#endregion

		#region public ElleviaRegistryMacroResult GetAlarms(out ArrayList Alarms)
		/// <summary>
    /// <para>Gets all memberguids of all the alarms.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.ArrayList"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetAlarms(out ArrayList Alarms)
		{
			// The ArrayList variant has identical semantics to the List<Guid> overload.
			Alarms = new ArrayList();
			IList Alarms_IList = Alarms;
			return this.GetAlarmsIntern(ref Alarms_IList);
		}
		#endregion

		#region public ElleviaRegistryMacroResult GetAlarmMediaChannels(Guid AlarmGuid,
		/// <summary>
    /// <para>Gets all memberguids of all the logical video sources
		/// belonging to the alarm.</para>
		/// </summary>
		/// <param name="AlarmGuid">Guid of the alarm.</param>
		/// <param name="AlarmMediaChannels">memberguids of the alarm's mediachannels.</param>
		/// <returns>
		/// <see cref="ElleviaRegistryMacroResult.Ok"/>
    /// <para>Information received.</para>
    /// <para />
    /// <para>In any case of success.</para>
		/// </returns>
		/// <seealso cref="ElleviaRegNode.GetMbrGUID"/>
		/// <seealso cref="ElleviaRegValueList.Dispose"/>
		/// <seealso cref="List{T}"/>
		public ElleviaRegistryMacroResult GetAlarmMediaChannels(Guid AlarmGuid,
															ref List<Guid> AlarmMediaChannels)
		{
			// Unlike the out-style getters, this uses the caller's own list, which may be null.
			// Entries appear in AlarmMediaChannels only if the routine fills that instance; a
			// replacement assigned through the ref IList does not flow back.
			IList AlarmMediaChannels_IList = AlarmMediaChannels;
			return this.GetAlarmMediaChannelsIntern(AlarmGuid, ref AlarmMediaChannels_IList);
		}
		#endregion

		#region public ElleviaRegistryMacroResult GetAlarmMediaChannels(Guid AlarmGuid,
		/// <summary>
    /// <para>Gets all memberguids of all the logical video sources
		/// belonging to the alarm.</para>
		/// </summary>
		/// <param name="AlarmGuid">Guid of the alarm.</param>
		/// <param name="AlarmMediaChannels">memberguids of the alarm's mediachannels.</param>
		/// <returns>
		/// <see cref="ElleviaRegistryMacroResult.Ok"/>
    /// <para>Information received.</para>
    /// <para />
    /// <para>In any case of success.</para>
		/// </returns>
		/// <seealso cref="ElleviaRegNode.GetMbrGUID"/>
		/// <seealso cref="ElleviaRegValueList.Dispose"/>
		/// <seealso cref="ArrayList"/>
		public ElleviaRegistryMacroResult GetAlarmMediaChannels(Guid AlarmGuid,
															ref ArrayList AlarmMediaChannels)
		{
			// This takes the caller's ArrayList by ref under the same rule: a replacement assigned
			// to the local IList never reaches the caller.
			IList AlarmMediaChannels_IList = AlarmMediaChannels;
			return this.GetAlarmMediaChannelsIntern(AlarmGuid, ref AlarmMediaChannels_IList);
		}
		#endregion
		#endregion        // Öffentliche Mitglieder

		#region CSE2200 - CenterPLCServer
		#region public ElleviaRegistryMacroResult GetCenterPLCServerList(out List<Guid> CenterPLCServerList)
		/// <summary>
    /// <para>Gets all memberguids of all remote servers.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.Generic.List{T}"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetCenterPLCServerList(out List<Guid> CenterPLCServerList)
		{
			// This is always non-null on return, whatever result the internal call gives.
			CenterPLCServerList = new List<Guid>();
			IList CenterPLCServerList_IList = CenterPLCServerList;
			// The caller sees only additions made to the list created above.
			return this.GetCenterPLCServerListIntern(ref CenterPLCServerList_IList);
		}
		#endregion

		#region public ElleviaRegistryMacroResult GetCenterPLCServerList(out ArrayList CenterPLCServerList)
		/// <summary>
    /// <para>Gets all memberguids of all remote servers.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.ArrayList"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetCenterPLCServerList(out ArrayList CenterPLCServerList)
		{
			// The ArrayList variant has identical semantics to the List<Guid> overload.
			CenterPLCServerList = new ArrayList();
			IList CenterPLCServerList_IList = CenterPLCServerList;
			return this.GetCenterPLCServerListIntern(ref CenterPLCServerList_IList);
		}
		#endregion
		#endregion        // Öffentliche Mitglieder

		#region Touren
		#region public ElleviaRegistryMacroResult GetTourList(out List<Guid> TourList)
		/// <summary>
    /// <para>Gets all memberguids of all tours.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.Generic.List{T}"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetTourList(out List<Guid> TourList)
		{
			// This is always non-null on return, whatever result the internal call gives.
			TourList = new List<Guid>();
			IList TourList_IList = TourList;
			// The caller sees only additions made to the list created above.
			return this.GetTourListIntern(ref TourList_IList);
		}
		#endregion

		#region public ElleviaRegistryMacroResult GetTourList(out ArrayList TourList)
		/// <summary>
    /// <para>Gets all memberguids of all tours.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.ArrayList"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetTourList(out ArrayList TourList)
		{
			// The ArrayList variant has identical semantics to the List<Guid> overload.
			TourList = new ArrayList();
			IList TourList_IList = TourList;
			return this.GetTourListIntern(ref TourList_IList);
		}
		#endregion
		#endregion        // Öffentliche Mitglieder

		#region public ElleviaRegistryMacroResult GetTourPositionList(Guid Tour, out List<Guid> TourPositionList)
		/// <summary>
		/// <para>Gets all memberguids of all tour positions of the specified tour.</para>
		/// </summary>
		/// <param name="Tour">Tourguid.</param>
		/// <returns>
		/// <see cref="ElleviaRegistryMacroResult.Ok"/>
		/// <para>The tour is known and tourpositions are known.</para>
		/// <para>Please continue to setup, create and display things, anything you like, ...</para>
		/// <para>Please remember to dispose the list again.</para>
		/// <para>see <see cref="ElleviaRegNode.GetMbrGUID"/></para>
		/// <para>see <see cref="ElleviaRegValueList.Dispose"/></para>
		/// <para>on the return values to avoid exceptions of not-enough-memory ...</para>
		/// </returns>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.Generic.List{T}"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		/// <seealso cref="ElleviaRegNode.GetMbrGUID"/>
		/// <seealso cref="ElleviaRegValueList.Dispose"/>
		/// <seealso cref="System.Collections.Generic.List{T}"/>
		public ElleviaRegistryMacroResult GetTourPositionList(Guid Tour, out List<Guid> TourPositionList)
		{
			// This is created even when the Tour guid is unknown, so check the returned result
			// rather than the list count.
			TourPositionList = new List<Guid>();
			IList TourPositionList_IList = TourPositionList;
			// The caller sees only additions made to the list created above.
			return this.GetTourPositionListIntern(Tour, ref TourPositionList_IList);
		}
		#endregion

		#region public ElleviaRegistryMacroResult GetTourPositionList(Guid Tour, out ArrayList TourPositionList)
		/// <summary>
		/// <para>Gets all memberguids of all tour positions of the specified tour.</para>
		/// </summary>
		/// <param name="Tour">Tourguid.</param>
		/// <returns>
		/// <see cref="ElleviaRegistryMacroResult.Ok"/>
		/// <para>The tour is known and tourpositions are known.</para>
		/// <para>Please continue to setup, create and display things, anything you like, ...</para>
		/// <para>Please remember to dispose the list again.</para>
		/// <para>see <see cref="ElleviaRegNode.GetMbrGUID"/></para>
		/// <para>see <see cref="ElleviaRegValueList.Dispose"/></para>
		/// <para>
		/// on the return values to avoid exceptions of not-enough-memory ...
		/// </para>
		/// </returns>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.ArrayList"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		/// <seealso cref="ElleviaRegNode.GetMbrGUID"/>
		/// <seealso cref="ElleviaRegValueList.Dispose"/>
		/// <seealso cref="System.Collections.ArrayList"/>
		public ElleviaRegistryMacroResult GetTourPositionList(Guid Tour, out ArrayList TourPositionList)
		{
			// The ArrayList variant has identical semantics to the List<Guid> overload.
			TourPositionList = new ArrayList();
			IList TourPositionList_IList = TourPositionList;
			return this.GetTourPositionListIntern(Tour, ref TourPositionList_IList);
		}
		#endregion

		#region Kameragruppen
		#region public ElleviaRegistryMacroResult GetCycleList(out List<Guid> CycleList)
		/// <summary>
    /// <para>Gets all memberguids of all logical video sources groups.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.Generic.List{T}"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetCycleList(out List<Guid> CycleList)
		{
			// This is always non-null on return, whatever result the internal call gives.
			CycleList = new List<Guid>();
			IList CycleList_IList = CycleList;
			// The caller sees only additions made to the list created above.
			return this.GetCycleListIntern(ref CycleList_IList);
		}
		#endregion

		#region public ElleviaRegistryMacroResult GetCycleList(out ArrayList CycleList)
		/// <summary>
    /// <para>Gets all memberguids of all logical video sources groups.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.ArrayList"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetCycleList(out ArrayList CycleList)
		{
			// The ArrayList variant has identical semantics to the List<Guid> overload.
			CycleList = new ArrayList();
			IList CycleList_IList = CycleList;
			return this.GetCycleListIntern(ref CycleList_IList);
		}
		#endregion
		#endregion        // Öffentliche Mitglieder

		#region public ElleviaRegistryMacroResult GetCycleChannelList(Guid Cycle, out List<Guid> CycleChannelList)
		/// <summary>
    /// <para>Gets all mmemberguids of all logical video sources.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.Generic.List{T}"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetCycleChannelList(Guid Cycle, out List<Guid> CycleChannelList)
		{
			// This is created even when the Cycle guid is unknown, so check the returned result
			// rather than the list count.
			CycleChannelList = new List<Guid>();
			IList CycleChannelList_IList = CycleChannelList;
			// The caller sees only additions made to the list created above.
			return this.GetCycleChannelListIntern(Cycle, ref CycleChannelList_IList);
		}
		#endregion

		#region public ElleviaRegistryMacroResult GetCycleChannelList(Guid Cycle, out ArrayList CycleChannelList)
		/// <summary>
    /// <para>Gets all mmemberguids of all logical video sources.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.ArrayList"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetCycleChannelList(Guid Cycle, out ArrayList CycleChannelList)
		{
			// The ArrayList variant has identical semantics to the List<Guid> overload.
			CycleChannelList = new ArrayList();
			IList CycleChannelList_IList = CycleChannelList;
			return this.GetCycleChannelListIntern(Cycle, ref CycleChannelList_IList);
		}
		#endregion

		#region Timer
		#region public ElleviaRegistryMacroResult GetTimerList(out List<Guid> TimerList)
		/// <summary>
    /// <para>Gets all memberguids of all timers.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.Generic.List{T}"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetTimerList(out List<Guid> TimerList)
		{
			// This is always non-null on return, whatever result the internal call gives.
			TimerList = new List<Guid>();
			IList TimerList_IList = TimerList;
			// The caller sees only additions made to the list created above.
			return this.GetTimerListIntern(ref TimerList_IList);
		}
		#endregion

		#region public ElleviaRegistryMacroResult GetTimerList(out ArrayList TimerList)
		/// <summary>
    /// <para>Gets all memberguids of all timers.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.ArrayList"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetTimerList(out ArrayList TimerList)
		{
			// The ArrayList variant has identical semantics to the List<Guid> overload.
			TimerList = new ArrayList();
			IList TimerList_IList = TimerList;
			return this.GetTimerListIntern(ref TimerList_IList);
		}
		#endregion
		#endregion        // Öffentliche Mitglieder

		#region public ElleviaRegistryMacroResult GetTimerMainTickList(Guid Timer, out List<Guid> TimerMainTickList)
		/// <summary>
    /// <para>Gets all memberguids of all timerticks belonging to a specific timer.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.Generic.List{T}"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetTimerMainTickList(Guid Timer, out List<Guid> TimerMainTickList)
		{
			// This is created even when the Timer guid is unknown, so check the returned result.
			TimerMainTickList = new List<Guid>();
			IList TimerMainTickList_IList = TimerMainTickList;
			// The caller sees only additions made to the list created above.
			return this.GetTimerMainTickListIntern(Timer, ref TimerMainTickList_IList);
		}
		#endregion

		#region public ElleviaRegistryMacroResult GetTimerMainTickList(Guid Timer, out ArrayList TimerMainTickList)
		/// <summary>
    /// <para>Gets all memberguids of all timerticks belonging to a specific timer.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.ArrayList"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetTimerMainTickList(Guid Timer, out ArrayList TimerMainTickList)
		{
			// The ArrayList variant has identical semantics to the List<Guid> overload.
			TimerMainTickList = new ArrayList();
			IList TimerMainTickList_IList = TimerMainTickList;
			return this.GetTimerMainTickListIntern(Timer, ref TimerMainTickList_IList);
		}
		#endregion

		#region public ElleviaRegistryMacroResult GetTimerEmbeddedTickList(Guid Timer, out List<Guid> TimerEmbeddedTickList)
		/// <summary>
    /// <para>Gets all memberguids of all timerticks belonging to a specific timer.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.Generic.List{T}"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetTimerEmbeddedTickList(Guid Timer, out List<Guid> TimerEmbeddedTickList)
		{
			// This is created even when the Timer guid is unknown, so check the returned result.
			TimerEmbeddedTickList = new List<Guid>();
			IList TimerEmbeddedTickList_IList = TimerEmbeddedTickList;
			// The embedded ticks come from a separate internal routine from the main ticks,
			// although both sets of docs describe them the same way.
			return this.GetTimerEmbeddedTickListIntern(Timer, ref TimerEmbeddedTickList_IList);
		}
		#endregion

		#region public ElleviaRegistryMacroResult GetTimerEmbeddedTickList(Guid Timer, out ArrayList TimerEmbeddedTickList)
		/// <summary>
    /// <para>Gets all memberguids of all timerticks belonging to a specific timer.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.ArrayList"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetTimerEmbeddedTickList(Guid Timer, out ArrayList TimerEmbeddedTickList)
		{
			// The ArrayList variant has identical semantics to the List<Guid> overload.
			TimerEmbeddedTickList = new ArrayList();
			IList TimerEmbeddedTickList_IList = TimerEmbeddedTickList;
			return this.GetTimerEmbeddedTickListIntern(Timer, ref TimerEmbeddedTickList_IList);
		}
		#endregion

		#region Filter
		#region public ElleviaRegistryMacroResult GetFilterList(out List<Guid> FilterList)
		/// <summary>
		/// <para>Gets all memberguids of all filter rules.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.Generic.List{T}"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetFilterList(out List<Guid> FilterList)
		{
			// This is always non-null on return, whatever result the internal call gives.
			FilterList = new List<Guid>();
			IList FilterList_IList = FilterList;
			// The caller sees only additions made to the list created above.
			return this.GetFilterListIntern(ref FilterList_IList);
		}
		#endregion

		#region public ElleviaRegistryMacroResult GetFilterList(out ArrayList FilterList)
		/// <summary>
    /// <para>Gets all memberguids of all filter rules.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.ArrayList"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetFilterList(out ArrayList FilterList)
		{
			// The ArrayList variant has identical semantics to the List<Guid> overload.
			FilterList = new ArrayList();
			IList FilterList_IList = FilterList;
			return this.GetFilterListIntern(ref FilterList_IList);
		}
		#endregion
		#endregion        // Öffentliche Mitglieder

		#region public ElleviaRegistryMacroResult GetFilterActionList(Guid Filter, out List<Guid> FilterActionList)
		/// <summary>
		/// <para>Gets all memberguids of all filter actions of a filter rule.</para>
		/// </summary>
		/// <param name="Filter">Memberguid of the filter rule.</param>
		/// <returns>
		/// <see cref="ElleviaRegistryMacroResult.Ok"/>
		/// <para>The filter rule is known and actions are known.</para>
		/// <para>Please continue to setup, create and display things, anything you like, ...</para>
		/// <para>Please remember to dispose the list again.</para>
		/// <para>see <see cref="ElleviaRegNode.GetMbrGUID"/></para>
		/// <para>see <see cref="ElleviaRegValueList.Dispose"/></para>
		/// <para>on the return values to avoid exceptions of not-enough-memory ...</para>
		/// </returns>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.Generic.List{T}"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		/// <seealso cref="ElleviaRegNode.GetMbrGUID"/>
		/// <seealso cref="ElleviaRegValueList.Dispose"/>
		/// <seealso cref="System.Collections.Generic.List{T}"/>
		public ElleviaRegistryMacroResult GetFilterActionList(Guid Filter, out List<Guid> FilterActionList)
		{
			// This is created even when the Filter guid is unknown, so check the returned result.
			FilterActionList = new List<Guid>();
			IList FilterActionList_IList = FilterActionList;
			// The caller sees only additions made to the list created above.
			return this.GetFilterActionListIntern(Filter, ref FilterActionList_IList);
		}
		#endregion

		#region public ElleviaRegistryMacroResult GetFilterActionList(Guid Filter, out ArrayList FilterActionList)
		/// <summary>
		/// <para>Gets all memberguids of all filter actions of a filter rule.</para>
		/// </summary>
		/// <param name="Filter">Memberguid of the filter rule.</param>
		/// <returns>
		/// <see cref="ElleviaRegistryMacroResult.Ok"/>
		/// <para>The filter rule is known and actions are known.</para>
		/// <para>Please continue to setup, create and display things, anything you like, ...</para>
		/// <para>Please remember to dispose the list again.</para>
		/// <para>see <see cref="ElleviaRegNode.GetMbrGUID"/></para>
		/// <para>see <see cref="ElleviaRegValueList.Dispose"/></para>
		/// <para>on the return values to avoid exceptions of not-enough-memory ...</para>
		/// </returns>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.ArrayList"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		/// <seealso cref="ElleviaRegNode.GetMbrGUID"/>
		/// <seealso cref="ElleviaRegValueList.Dispose"/>
		/// <seealso cref="System.Collections.ArrayList"/>
		public ElleviaRegistryMacroResult GetFilterActionList(Guid Filter, out ArrayList FilterActionList)
		{
			// The ArrayList variant has identical semantics to the List<Guid> overload.
			FilterActionList = new ArrayList();
			IList FilterActionList_IList = FilterActionList;
			return this.GetFilterActionListIntern(Filter, ref FilterActionList_IList);
		}
		#endregion

		#region Remote-Server
		#region public ElleviaRegistryMacroResult GetRemoteServerList(out List<Guid> RemoteServerList)
		/// <summary>
		/// <para>Gets all memberguids of all remote servers.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.Generic.List{T}"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetRemoteServerList(out List<Guid> RemoteServerList)
		{
			// This is always non-null on return, whatever result the internal call gives.
			RemoteServerList = new List<Guid>();
			IList RemoteServerList_IList = RemoteServerList;
			// This calls a different internal routine from GetCenterPLCServerList, even though
			// both are documented as listing remote servers.
			return this.GetRemoteServerListIntern(ref RemoteServerList_IList);
		}
		#endregion

		#region public ElleviaRegistryMacroResult GetRemoteServerList(out ArrayList RemoteServerList)
		/// <summary>
		/// <para>Gets all memberguids of all remote servers.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.ArrayList"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetRemoteServerList(out ArrayList RemoteServerList)
		{
			// The ArrayList variant has identical semantics to the List<Guid> overload.
			RemoteServerList = new ArrayList();
			IList RemoteServerList_IList = RemoteServerList;
			return this.GetRemoteServerListIntern(ref RemoteServerList_IList);
		}
		#endregion
		#endregion        // Öffentliche Mitglieder

		#region public ElleviaRegistryMacroResult GetRSMediaChannelList(Guid RemoteServer, out List<Guid> RSMediaChannelList)
		/// <summary>
		/// <para>Gets all memberguids of all logical video sources of a remote server.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.Generic.List{T}"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetRSMediaChannelList(Guid RemoteServer, out List<Guid> RSMediaChannelList)
		{
			// This is created even when the RemoteServer guid is unknown, so check the returned
			// result.
			RSMediaChannelList = new List<Guid>();
			IList RSMediaChannelList_IList = RSMediaChannelList;
			// The caller sees only additions made to the list created above.
			return this.GetRSMediaChannelListIntern(RemoteServer, ref RSMediaChannelList_IList);
		}
		#endregion

		#region public ElleviaRegistryMacroResult GetRSMediaChannelList(Guid RemoteServer, out ArrayList RSMediaChannelList)
		/// <summary>
		/// <para>Gets all memberguids of all logical video sources of a remote server.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.ArrayList"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetRSMediaChannelList(Guid RemoteServer, out ArrayList RSMediaChannelList)
		{
			// The ArrayList variant has identical semantics to the List<Guid> overload.
			RSMediaChannelList = new ArrayList();
			IList RSMediaChannelList_IList = RSMediaChannelList;
			return this.GetRSMediaChannelListIntern(RemoteServer, ref RSMediaChannelList_IList);
		}
		#endregion

		#region public ElleviaRegistryMacroResult GetRSEventList(Guid RemoteServer, out List<Guid> RSEventList)
		/// <summary>
		/// <para>Gets all memberguids of all events of a remote server.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.Generic.List{T}"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetRSEventList(Guid RemoteServer, out List<Guid> RSEventList)
		{
			// This is created even when the RemoteServer guid is unknown, so check the returned
			// result.
			RSEventList = new List<Guid>();
			IList RSEventList_IList = RSEventList;
			// The caller sees only additions made to the list created above.
			return this.GetRSEventListIntern(RemoteServer, ref RSEventList_IList);
		}
		#endregion

		#region public ElleviaRegistryMacroResult GetRSEventList(Guid RemoteServer, out ArrayList RSEventList)
		/// <summary>
		/// <para>Gets all memberguids of all events of a remote server.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.ArrayList"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetRSEventList(Guid RemoteServer, out ArrayList RSEventList)
		{
			// The ArrayList variant has identical semantics to the List<Guid> overload.
			RSEventList = new ArrayList();
			IList RSEventList_IList = RSEventList;
			return this.GetRSEventListIntern(RemoteServer, ref RSEventList_IList);
		}
		#endregion

		#region public ElleviaRegistryMacroResult GetRSRingBufferList(Guid RemoteServer, out List<Guid> RSRingBufferList)
		/// <summary>
		/// <para>Gets all memberguids of all ringbuffers of a remote server.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.Generic.List{T}"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetRSRingBufferList(Guid RemoteServer, out List<Guid> RSRingBufferList)
		{
			// This is created even when the RemoteServer guid is unknown, so check the returned
			// result.
			RSRingBufferList = new List<Guid>();
			IList RSRingBufferList_IList = RSRingBufferList;
			// The caller sees only additions made to the list created above.
			return this.GetRSRingBufferListIntern(RemoteServer, ref RSRingBufferList_IList);
		}
		#endregion

		#region public ElleviaRegistryMacroResult GetRSRingBufferList(Guid RemoteServer, out ArrayList RSRingBufferList)
		/// <summary>
		/// <para>Gets all memberguids of all ringbuffers of a remote server.</para>
		/// </summary>
		/// <remarks>
    /// <para>The function returns an
    /// <see cref="System.Collections.ArrayList"/> containing
    /// the memberguids of the matching nodes.</para>
		/// </remarks>
		public ElleviaRegistryMacroResult GetRSRingBufferList(Guid RemoteServer, out ArrayList RSRingBufferList)
		{
			// The ArrayList variant has identical semantics to the List<Guid> overload.
			RSRingBufferList = new ArrayList();
			IList RSRingBufferList_IList = RSRingBufferList;
			return this.GetRSRingBufferListIntern(RemoteServer, ref RSRingBufferList_IList);
		}
		#endregion
	}


  #region public class ElleviaRegistryReadRequest
  /// <summary>
  /// This is a plain data holder that pairs a node name with 64-bit flags. Its fields are public
  /// and mutable, and nothing validates them.
  /// </summary>
  public class ElleviaRegistryReadRequest
  {
    /// <summary>
    /// This is stored exactly as given. A null or empty name is not rejected here.
    /// </summary>
    public string NodeName;
    public Int64 Flags;

    #region public ElleviaRegistryReadRequest(string initNodeName, Int64 initFlags)
    /// <summary>
    /// <para>Creates areadrequest to be used by <see cref="ElleviaRegistry.ReadRegistry"/>.</para>
    /// </summary>
    public ElleviaRegistryReadRequest(string initNodeName, Int64 initFlags)
    {
      // The constructor only copies its arguments, so any checks happen wherever the request is
      // consumed.
      NodeName = initNodeName;
      Flags = initFlags;
    }
    #endregion
  }
  #endregion

  #region public class ElleviaRegistryWriteRequest
  /// <summary>
  /// The write request has the same shape as ElleviaRegistryReadRequest: a node name plus 64-bit flags,
  /// neither of which is validated.
  /// </summary>
  public class ElleviaRegistryWriteRequest
  {
    public string NodeName;
    public Int64 Flags;

    /// <summary>
    /// The arguments are copied as given. Null and empty names are accepted.
    /// </summary>
    public ElleviaRegistryWriteRequest(string initNodeName, Int64 initFlags)
    {
      NodeName = initNodeName;
      Flags = initFlags;
    }
  }
  #endregion

  #region public static class ElleviaRegistrySetupType
  /// <summary>
  /// <para>These <see cref="Int64"/>-offset-types are for the datastorage necessary to transfer
  /// the registry's complete settings between system and registry manager, like reading a setup file.</para>
  /// </summary>
  public static class ElleviaRegistrySetupType
  {
    /// <summary>
    /// <para><c>1380143943U</c></para>
    /// <para><c>=0x5243'5347U</c></para>
    /// <para><c>="RCSG"</c></para>
    /// <para><c>=strrev("GSCR")</c></para>
    /// <para />
    /// <para>Because only the subsystemid has to be provided that is
    /// the complete and up-to-date copy of the current setup.</para>
    /// </summary>
    public static Int64 GscRegistryMagicNo = 'G' + 'S' * 256 + 'C' * 65536 + 'R' * 16777216;

    /// <summary>
    /// <para><c>=1380404807U</c></para>
    /// <para><c>=0x5247'4E47U</c></para>
    /// <para><c>="RGNG"</c></para>
    /// <para><c>=strrev("GNGR")</c></para>
    /// </summary>
    public static Int64 ElleviaRegistryMagicNo = 'G' + 'N' * 256 + 'G' * 65536 + 'R' * 16777216;

    /// <summary>
    /// <para><c>=1431586131U</c></para>
    /// <para><c>=0x5554'4553U</c></para>
    /// <para><c>="UTES"</c></para>
    /// <para><c>=strrev("SETU")</c></para>
    /// </summary>
    public static Int64 GscRegistrySetup = 'S' + 'E' * 256 + 'T' * 65536 + 'U' * 16777216;

    /// <summary>
    /// <para><c>=1413829464</c></para>
    /// <para><c>=0x5445'5358U</c></para>
    /// <para><c>="TESX"</c></para>
    /// <para><c>=strrev("XSET")</c></para>
    /// </summary>
    public static Int64 GscRegistryXSetup = 'X' + 'S' * 256 + 'E' * 65536 + 'T' * 16777216;

    /// <summary>
    /// <para><c>=1718842983</c></para>
    /// <para><c>=0x6673'7667U</c></para>
    /// <para><c>="fsvg"</c></para>
    /// <para><c>=strrev("gvsf")</c></para>
    /// </summary>
    public static Int64 GscViewConnectionSettings = 'g' + 'v' * 256 + 's' * 65536 + 'f' * 16777216;
  }
  #endregion
}
