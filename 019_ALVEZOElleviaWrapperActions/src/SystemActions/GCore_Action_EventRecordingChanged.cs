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
  }
}
