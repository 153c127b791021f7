using System;

namespace ALVEZO.Ellevia.Wrapper
{
  /// <summary>
  /// Identifies an event type of the server by its ID and its name.
  /// </summary>
  public class ElleviaEventTypeID
  {
    public ElleviaEventTypeID()
      : this(0, String.Empty)
    {
    }

    public ElleviaEventTypeID(Int64 eventTypeID, String eventName)
    {
      EventTypeID = eventTypeID;
      EventName = eventName;
    }

    public Int64 EventTypeID { get; set; }
    public String EventName { get; set; }
  }
}
