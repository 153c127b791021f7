using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
  /// <summary>
  /// ac_DatabaseReadOnlyModeChanged
  /// </summary>
  public class GCore_Action_DatabaseReadOnlyModeChanged : ElleviaAction
  {
    private Guid _aServerGuid;
    private Guid _aDatabaseGuid;
    private Boolean _aReadOnlyModeActive;
  
    /// <summary>
    /// Constructor which sets all properties
    /// </summary>
    public GCore_Action_DatabaseReadOnlyModeChanged(Guid initServerGuid, Guid initDatabaseGuid, [MarshalAs(UnmanagedType.U1)] Boolean initReadOnlyModeActive)
      : base()
    {

      // The Guid casts are identity conversions and copy the values unchanged.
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
      // The U1 marshalling on each accessor makes the Boolean cross to native code as one byte.
      [return:MarshalAs(UnmanagedType.U1)]
      get { return this._aReadOnlyModeActive; }
      [param:MarshalAs(UnmanagedType.U1)]
      set { this._aReadOnlyModeActive = value; }
    }
  }
}
