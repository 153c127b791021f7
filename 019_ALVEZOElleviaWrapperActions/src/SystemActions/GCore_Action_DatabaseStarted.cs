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
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              Module1.SetParameter(nativeAction, "Status", (int)aStatus);
              Module1.SetParameter(nativeAction, "TotalSize", aTotalSize);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_DatabaseStarted; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_DatabaseStarted FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_DatabaseStarted))
          {
              GCore_Action_DatabaseStarted action = new GCore_Action_DatabaseStarted(
                  (ElleviaPlcDatabaseStatus)Module1.GetInt32(nativeAction, "Status").GetValueOrDefault(),
                  Module1.GetInt64(nativeAction, "TotalSize").GetValueOrDefault());
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }
}
