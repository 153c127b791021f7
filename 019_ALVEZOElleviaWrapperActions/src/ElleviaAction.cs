using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace ALVEZO.Ellevia.Wrapper.Actions
{
  /// <summary>
  /// ElleviaAction skeleton to be inherited from when implementing each action
  /// </summary>
  public abstract partial class ElleviaAction : IDisposable
  {

    // Private
    private unsafe ElleviaPLC.CElleviaAction* m_NativeActionHandle;
    /// <summary>
    /// Filled only while no native handle exists; once NativeHandle has built one, GetProperties
    /// reads from the native action instead of this dictionary.
    /// </summary>
    private Dictionary<string, string> _Properties;
    private List<KeyValuePair<string, string>> _EventDescriptionList;
    private string _ActionName;
    private string _ActionString;
    /// <summary>
    /// Owned by this instance and released with Marshal.FreeHGlobal on dispose, so it must come
    /// from Marshal.AllocHGlobal.
    /// </summary>
    private IntPtr _NativeBinBuffer;  //< buffer pointer for action data (used in eventdata-parameter of GJobServerSndActionEx3)
    /// <summary>
    /// Set only on disposing; the finalizer path releases native resources without touching it.
    /// </summary>
    private Boolean disposed = false;
    private GCoreActionCode _ActionCode = GCoreActionCode.ac_Unknown;

    // ### We need the inherited class to implement ToNativeAction() ###
    public abstract unsafe ElleviaPLC.CElleviaAction* ToNativeAction();
    // ##################################################################

    /// <summary>
    /// Default constructor for ElleviaAction
    /// </summary>
    protected unsafe ElleviaAction()
    {
      // A null handle means "not yet built"; NativeHandle creates it lazily from ToNativeAction.
      m_NativeActionHandle = null;
      _Properties = new Dictionary<string, string>();
      _EventDescriptionList = new List<KeyValuePair<string, string>>();
      _ActionName = string.Empty;
      _ActionString = string.Empty;
      _NativeBinBuffer = IntPtr.Zero;
    }

    private void DisposeManagedAndNativeResources()
    {
      DisposeNativeResources();
      disposed = true;
    }

    private unsafe void DisposeNativeResources()
    {
      // Each release is guarded and the field reset afterwards, so disposing twice, or a finalizer
      // after Dispose, frees nothing twice.
      if (m_NativeActionHandle != null)
      {
        Module1.ElleviaAct_CloseHandle((ElleviaPLC.CElleviaMessage*)m_NativeActionHandle);
        m_NativeActionHandle = null;
      }

      if (_NativeBinBuffer != IntPtr.Zero)
      {
        Marshal.FreeHGlobal(_NativeBinBuffer);
        _NativeBinBuffer = IntPtr.Zero;
      }
    }

    /// <summary>
    /// Encodes the ElleviaAction to binary format.
    /// 
    ///   Defined in GCore libgngproto.
    /// </summary>
    /// <param name="buffer">The buffer to write the action bytes to.</param>
    /// <param name="bufferSize">The size of the buffer in bytes.</param>
    /// <returns>True if encoding was successful, false if it failed.</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe Boolean Encode(IntPtr buffer, ref UInt32 bufferSize)
    {

      // A fresh native action is built on every call and closed in the finally block, independent
      // of the cached m_NativeActionHandle.
      ElleviaPLC.CElleviaAction* NativeAction = this.ToNativeAction();
      UInt32 RequiredBuffer;

      if (NativeAction != null)
      {
        try
        {
          // The native call returns the number of bytes written; zero is treated as failure. The
          // incoming bufferSize is never passed on, so the caller must supply a buffer large
          // enough for the encoded action.
          RequiredBuffer = Module1.ElleviaAct_EncodeToBinBuffer((std.ByteBuffer*)buffer.ToPointer(), (ElleviaPLC.CElleviaMessage*)NativeAction);
          // bufferSize is overwritten even on failure, where it becomes 0.
          bufferSize = RequiredBuffer;
          return RequiredBuffer != 0;
        }
        finally
        {
          if (NativeAction != null)
            Module1.ElleviaAct_CloseHandle((ElleviaPLC.CElleviaMessage*)NativeAction);
        }
      }

      // Reached when the subclass could not build a native action; bufferSize is left unchanged in
      // that case.
      return false;
    }

    /// <summary>
    /// Decodes a ElleviaAction from a binary buffer.
    /// 
    ///   Defined in GCore libgngproto.
    /// </summary>
    /// <param name="buffer">The buffer to read the action bytes from.</param>
    /// <param name="bufferSize">The size of the buffer in bytes.</param>
    /// <returns>Null if decoding failed, a new ElleviaAction if decoding was successful.</returns>
    public static unsafe ElleviaAction Decode(IntPtr buffer, UInt32 bufferSize)
    {

      // Decodes only messages of class ElleviaMsgAction; any other input yields a null handle and a
      // null result.
      ElleviaPLC.CElleviaAction* tAction = (ElleviaPLC.CElleviaAction*)Module1.ElleviaAct_CreateFromBinBuffer(buffer.ToPointer(), bufferSize, ElleviaPLC.ElleviaMessageClass.ElleviaMsgAction, null);

      if (tAction != null)
      {
        try
        {
          // The managed action is built from the native one before the finally block closes the
          // native handle, so it must not keep that pointer.
          return ElleviaAction.InternalFromNativeAction(tAction);
        }
        finally
        {
          if (tAction != null)
            Module1.ElleviaAct_CloseHandle((ElleviaPLC.CElleviaMessage*)tAction);
        }
      }

      return null;
    }

    /// <summary>
    /// Returns the action property list of a ElleviaAction.
    /// </summary>
    /// <returns>The property list of the ElleviaAction in a Dictionary.</returns>
    public unsafe Dictionary<string, string> GetProperties()
    {
      Dictionary<string, string> PropList = new Dictionary<string,string>();
      ElleviaPLC.CElleviaAction* tAction = this.m_NativeActionHandle;

      if (tAction == null)
      {
        // Returns the live dictionary, not a copy, so caller edits change this action's
        // properties.
        PropList = this._Properties;
      }
      else
      {
        // With a native handle present, the list is rebuilt from native data, and later edits to
        // Properties are not reflected.
        PropList = GetPropertiesFromNativeAction(tAction);
      }

      return PropList;
    }

    /// <summary>
    /// Gets the ElleviaAction ActionCode (enhanced representation of the action).
    /// 
    ///   Defined in GCore libgngproto.
    /// </summary>
    public GCoreActionCode ActionCode
    {
      get { return _ActionCode; }
      set { this._ActionCode = value; }
    }

    /// <summary>
    /// Returns the low-level ElleviaAction handle as IntPtr
    /// Used for GJobServerSndActionEx3
    /// </summary>
    public unsafe IntPtr NativeHandle
    {
      get
      {
        if (m_NativeActionHandle == null)
        {
          // The handle is built once and cached; later changes to the typed fields do not reach
          // it. It stays owned by this instance and is closed on dispose, so callers must not
          // close it.
          m_NativeActionHandle = this.ToNativeAction();
        }
        IntPtr tHandle = new IntPtr(this.m_NativeActionHandle);
        return tHandle;
      }
    }

    /// <summary>
    /// Returns or sets the action property list of a ElleviaAction.
    /// </summary>
    /// <returns>An action property list.</returns>
    public Dictionary<string, string> Properties
    {
      get { return this._Properties; }
      set { this._Properties = value; }
    }

    /// <summary>
    /// Retrieves the connection, database and event data (if it exists) from a
    /// ElleviaActionEvent.
    /// </summary>
    /// <param name="EventRecord">Returns connection, database and event data.</param>
    /// <returns>True if successful, false if validation failed.</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public Boolean GetActionEventData(ref ElleviaPlcActionEventDataRecord EventRecord)
    {
      Boolean dataComplete;
      // The completeness flag from the full overload is discarded here.
      return this.GetActionEventData(out EventRecord, out dataComplete);
    }

    /// <summary>
    /// Gets the description of the ElleviaActionEvent.
    /// </summary>
    /// <param name="EventRecord">The action event data (from GetActionEventData).</param>
    /// <returns>True if successful, false if validation failed.</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public Boolean GetActionEventDescription(ElleviaPlcActionEventDataRecord EventRecord, out Boolean DataComplete)
    {
      return this.DoGetActionEventDescription(EventRecord, out DataComplete, false);
    }

    /// <summary>
    /// Gets the description of the ElleviaActionEvent in list format.  Note that
    /// the Name/Value pair at index 0 is a special one where the Name is the
    /// name of the action (MsgClassCode) and the Value is the action code
    /// (MsgCode).  Also, this method should be static but static events are not
    /// possible to implement in C#.
    /// </summary>
    /// <param name="EventRecord">The action event data (from GetActionEventData).</param>
    /// <returns>True if successful, false if validation failed.</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public static Boolean GetActionEventDescriptionList(ElleviaPlcActionEventDataRecord EventRecord, out List<KeyValuePair<string, string>> EventDescriptionList)
    {
      string tActionName = null;
      string tActionString = null;
      return ElleviaAction.GetActionEventDescriptionList(EventRecord, out EventDescriptionList, out tActionName, out tActionString);
    }

    /// <summary>
    /// Gets the description of the ElleviaActionEvent in list format.  Note that
    /// the Name/Value pair at index 0 is a special one where the Name is the
    /// name of the action (MsgClassCode) and the Value is the action code
    /// (MsgCode).
    /// </summary>
    /// <returns>True if successful, false if validation failed.</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public Boolean GetActionEventDescriptionList(out List<KeyValuePair<string, string>> EventDescriptionList)
    {
      string ActionName;
      string ActionString;
      return GetActionEventDescriptionList(out EventDescriptionList, out ActionName, out ActionString);
    }

    /// <summary>
    /// Gets the description of the ElleviaActionEvent in list format.  Note that
    /// the first out parameter (ActionName) is the MsgClassCode and the second
    /// out parameter is (ActionString) MsgCode.  Also, this method should be
    /// static but static events are not possible to implement in C#.
    /// </summary>
    /// <returns>True if successful, false if validation failed.</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public Boolean GetActionEventDescriptionList(out List<KeyValuePair<string, string>> EventDescriptionList, out string ActionName, out string ActionString)
    {
      // Description collection fills _EventDescriptionList, _ActionName and _ActionString through
      // OnInternalActionEventDescription, and the results are read back from those fields below.
      ElleviaPlcActionEventDataRecord EventRecord = null;
      Boolean dataComplete;
      Boolean tRet;
            
      bool callStarted = true;

      EventRecord = new ElleviaPlcActionEventDataRecord();
      // Get event data
      this.GetActionEventData(out EventRecord, out dataComplete);
      // Get event description
      tRet = DoGetActionEventDescription(EventRecord, out callStarted, true);

      // Return description
      EventDescriptionList = this._EventDescriptionList;
      // Return action name/action string
      ActionName = this._ActionName;
      ActionString = this._ActionString;

      return tRet;
    }

    /// <summary>
    /// This event occurs when detailed information about a ElleviaActionEvent is
    /// fetched from GCore.
    /// </summary>
    public event ElleviaActionEventDescriptionEventHandler ActionEventDescription;

    /// <summary>
    /// Called when an event occurs.
    /// </summary>
    /// <param name="e">Event arguments</param>
    public virtual void OnActionEventDescription(ElleviaActionEventDescriptionEventArgs e)
    {
      // A caller may unsubscribe between the check and the call, since the delegate is read twice.
      if (this.ActionEventDescription != null)
        this.ActionEventDescription(this, e);
    }

    /// <summary>
    /// Used for internal handling of the event description callback.
    /// </summary>
    /// <param name="e">Event arguments</param>
    public virtual void OnInternalActionEventDescription(ElleviaActionEventDescriptionEventArgs e)
    {

      // Check if we have detailed information about the event. I.e. the info
      // is not a name/value pair if index is -1 (instead they are name/name
      // pair).
      if (e.Index != -1)
      {
        KeyValuePair<string, string> EventDescItem = new KeyValuePair<string, string>(e.Name, e.Value);
        this._EventDescriptionList.Add(EventDescItem);
      }
      else
      {
        this._ActionName = e.Name;
        this._ActionString = e.Value;
      }
    }

    /// <summary>
    /// Releases the resources of the ElleviaAction.
    /// </summary>
    /// <param name="disposing">True if Dispose() is called and managed resources can be released.</param>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
    {
      // Both paths release native memory; only the explicit Dispose path also marks the instance
      // as disposed.
      if (disposing)
      {
        DisposeManagedAndNativeResources();
      }
      else
      {
        DisposeNativeResources();
      }
    }

    #region IDisposable Members

    /// <summary>
    /// Disposes managed and unmanaged resources that the ElleviaAction uses.
    /// </summary>
    public void Dispose()
    {
      // Always call Dispose(true).
      Dispose(true);
      // Tell the system Dispose() has been called (i.e. don't use the 
      // destructor the next time the GC runs)
      GC.SuppressFinalize(this);
    }

    #endregion
  }

}
