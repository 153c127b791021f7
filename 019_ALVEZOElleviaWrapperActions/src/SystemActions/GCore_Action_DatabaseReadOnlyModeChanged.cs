/*
 * Represents the notice that a database's read-only mode changed, identified by a server GUID, a
 * database GUID and a flag. It converts this notice to and from the native action form using
 * matching parameter names.
 */
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
  /// <summary>
  /// ac_DatabaseReadOnlyModeChanged
  /// </summary>
  public class GCore_Action_DatabaseReadOnlyModeChanged : ElleviaAction
  {
    /// <summary>
    /// Both GUIDs are stored as given. Guid.Empty is accepted, and it is also what FromNativeAction
    /// produces when a GUID cannot be read.
    /// </summary>
    private Guid _aServerGuid;
    private Guid _aDatabaseGuid;
    private Boolean _aReadOnlyModeActive;
  
    /// <summary>
    /// Constructor which sets all properties
    /// </summary>
    public GCore_Action_DatabaseReadOnlyModeChanged(Guid initServerGuid, Guid initDatabaseGuid, [MarshalAs(UnmanagedType.U1)] Boolean initReadOnlyModeActive)
      : base()
    {

      // This code must match the one checked in FromNativeAction for a round trip to return this
      // type.
      ActionCode = GCoreActionCode.ac_DatabaseReadOnlyModeChanged;
      this._aServerGuid = (Guid)initServerGuid;
      this._aDatabaseGuid = (Guid)initDatabaseGuid;
      this._aReadOnlyModeActive = initReadOnlyModeActive;
      
    }

    /// <summary>
    /// Server node guid
    /// </summary>
    public Guid aServerGuid
    {
      get { return this._aServerGuid; }
      set { this._aServerGuid = value; }
    }

    /// <summary>
    /// GCore database id
    /// </summary>
    public Guid aDatabaseGuid
    {
      get { return this._aDatabaseGuid; }
      set { this._aDatabaseGuid = value; }
    }

    /// <summary>
    /// Read-Only-Mode
    /// </summary>
    public Boolean aReadOnlyModeActive
    {
      // MarshalAs U1 marks the flag as a one-byte boolean wherever this accessor crosses an
      // interop boundary.
      [return:MarshalAs(UnmanagedType.U1)]
      get { return this._aReadOnlyModeActive; }
      [param:MarshalAs(UnmanagedType.U1)]
      set { this._aReadOnlyModeActive = value; }
    }
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // If creation returns null, nothing is written and null goes back to the caller.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // The GUIDs go to SetParameter as Guid values and are read back with GetGuid under
              // the same names.
              Module1.SetParameter(nativeAction, "ServerGuid", aServerGuid);
              Module1.SetParameter(nativeAction, "DatabaseGuid", aDatabaseGuid);
              Module1.SetParameter(nativeAction, "ReadOnlyModeActive", aReadOnlyModeActive);
          }
          // The caller owns this pointer and must close it, as Encode and Dispose in the base
          // class do.
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_DatabaseReadOnlyModeChanged; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_DatabaseReadOnlyModeChanged FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // A native action with any other code yields null.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_DatabaseReadOnlyModeChanged))
          {
              // A false flag is ambiguous after decoding: GetValueOrDefault turns a missing
              // ReadOnlyModeActive into false, the same result as an explicit "not read-only".
              GCore_Action_DatabaseReadOnlyModeChanged action = new GCore_Action_DatabaseReadOnlyModeChanged(
                  Module1.GetGuid(nativeAction, "ServerGuid").GetValueOrDefault(),
                  Module1.GetGuid(nativeAction, "DatabaseGuid").GetValueOrDefault(),
                  Module1.GetBoolean(nativeAction, "ReadOnlyModeActive").GetValueOrDefault());
              // This loads the native action's property list into Properties, replacing the empty
              // dictionary from the base constructor.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }
}
