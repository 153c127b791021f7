using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
  /// <summary>
  /// ac_EventStarted
  /// </summary>
  public class GCore_Action_EventStartedEx : ElleviaAction
  {
    /// <summary>
    /// Uses the ac_EventStarted code, even though the class name ends in Ex.
    /// </summary>
    private Int64 _aEventID;
    private ElleviaEventTypeID _aTypeID;
    /// <summary>
    /// A null foreign key means no key was supplied, which is distinct from a key of 0.
    /// </summary>
    private Int64? _aForeignKey;
  
    /// <summary>
    /// Constructor which sets all properties
    /// </summary>
    public GCore_Action_EventStartedEx(Int64 initEventID, ElleviaEventTypeID initTypeID, Int64? initForeignKey)
      : base()
    {

      ActionCode = GCoreActionCode.ac_EventStarted;
      this._aEventID = initEventID;
      this._aTypeID = initTypeID;
      this._aForeignKey = initForeignKey;
      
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
    /// Foreign key
    /// </summary>
    public Int64? aForeignKey
    {
      get { return this._aForeignKey; }
      set { this._aForeignKey = value; }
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
              Module1.SetParameter(nativeAction, "ForeignKey", aForeignKey);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_EventStartedEx; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_EventStartedEx FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_EventStarted))
          {
              GCore_Action_EventStartedEx action = new GCore_Action_EventStartedEx(
                  Module1.GetInt64(nativeAction, "EventID").GetValueOrDefault(),
                  Module1.GetEventType(nativeAction, "TypeID"),
                  Module1.GetInt64(nativeAction, "ForeignKey"));
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }
}
