using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
  /// <summary>
  /// ac_DatabaseStarted
  /// </summary>
  public class GCore_Action_DatabaseStarted : ElleviaAction
  {
    /// <summary>
    /// The start status and total size are copied as given, with no validation.
    /// </summary>
    private ElleviaPlcDatabaseStatus _aStatus;
    private Int64 _aTotalSize;
  
    /// <summary>
    /// Constructor which sets all properties
    /// </summary>
    public GCore_Action_DatabaseStarted(ElleviaPlcDatabaseStatus initStatus, Int64 initTotalSize)
      : base()
    {

      ActionCode = GCoreActionCode.ac_DatabaseStarted;
      this._aStatus = initStatus;
      this._aTotalSize = initTotalSize;
      
    }

    /// <summary>
    /// Database start status
    /// </summary>
    public ElleviaPlcDatabaseStatus aStatus
    {
      get { return this._aStatus; }
      set { this._aStatus = value; }
    }

    /// <summary>
    /// Database total capacity
    /// </summary>
    public Int64 aTotalSize
    {
      get { return this._aTotalSize; }
      set { this._aTotalSize = value; }
    }
  }
}
