using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
  /// <summary>
  /// ac_EventRecordingChanged
  /// </summary>
  public class GCore_Action_EventRecordingChanged : ElleviaAction
  {
    /// <summary>
    /// The event ID is paired with the type ID below; neither value is checked.
    /// </summary>
    private Int64 _aEventID;
    private ElleviaEventTypeID _aTypeID;
  
    /// <summary>
    /// Constructor which sets all properties
    /// </summary>
    public GCore_Action_EventRecordingChanged(Int64 initEventID, ElleviaEventTypeID initTypeID)
      : base()
    {

      ActionCode = GCoreActionCode.ac_EventRecordingChanged;
      this._aEventID = initEventID;
      this._aTypeID = initTypeID;
      
    }

    /// <summary>
    /// Event instance number
    /// </summary>
    public Int64 aEventID
    {
      get { return this._aEventID; }
      set { this._aEventID = value; }
    }

    /// <summary>
    /// Event type
    /// </summary>
    public ElleviaEventTypeID aTypeID
    {
      get { return this._aTypeID; }
      set { this._aTypeID = value; }
    }
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              Module1.SetParameter(nativeAction, "EventID", aEventID);
              Module1.SetParameter(nativeAction, "TypeID", aTypeID);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_EventRecordingChanged; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_EventRecordingChanged FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_EventRecordingChanged))
          {
              GCore_Action_EventRecordingChanged action = new GCore_Action_EventRecordingChanged(
                  Module1.GetInt64(nativeAction, "EventID").GetValueOrDefault(),
                  Module1.GetEventType(nativeAction, "TypeID"));
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }
}
