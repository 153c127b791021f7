using System;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  /// <summary>
  /// EventArgs object for the 'GCore_Action_LenelIntercomEventEventHandler'
  /// </summary>
  public class GCore_Action_LenelIntercomEventEventArgs : EventArgs
  {
    /// <summary>
    /// Copies all twelve intercom fields, the fire event's set plus aIntercomData and aLineNumber.
    /// The nullable members stay null when the action carries no value for them. Handlers must
    /// check HasValue, because reading .Value of an empty one throws InvalidOperationException. A
    /// null initAction throws NullReferenceException.
    /// </summary>
    public GCore_Action_LenelIntercomEventEventArgs(GCore_Action_LenelIntercomEvent initAction)
    {
      this.aSubType = initAction.aSubType;
      this.aPanel = initAction.aPanel;
      this.aDevice = initAction.aDevice;
      this.aSecondaryDevice = initAction.aSecondaryDevice;
      // aIntercomData and aLineNumber are independent nullables. Either one can be null while the
      // other has a value.
      this.aIntercomData = initAction.aIntercomData;
      this.aLineNumber = initAction.aLineNumber;
      this.aType = initAction.aType;
      this.aDescription = initAction.aDescription;
      this.aSerialNumber = initAction.aSerialNumber;
      this.aTimeStamp = initAction.aTimeStamp;
      this.aCommServerHostName = initAction.aCommServerHostName;
      this.aEventText = initAction.aEventText;
    }

    /// <summary>
    /// Hide this constructor from outside usage
    /// </summary>
    private GCore_Action_LenelIntercomEventEventArgs()
    {
    }

    /// <summary>
    /// get the attribute value for "subtype"
    /// </summary>
    public ElleviaLenelEventID? aSubType { get; set; }
    /// <summary>
    /// get the attribute value for "panel"
    /// </summary>
    public string aPanel { get; set; }
    /// <summary>
    /// get the attribute value for "device"
    /// </summary>
    public string aDevice { get; set; }
    /// <summary>
    /// get the attribute value for "secondary_device"
    /// </summary>
    public int? aSecondaryDevice { get; set; }
    /// <summary>
    /// get the attribute value for "intercom_data"
    /// </summary>
    public int? aIntercomData { get; set; }
    /// <summary>
    /// get the attribute value for "line_number"
    /// </summary>
    public int? aLineNumber { get; set; }
    /// <summary>
    /// get the attribute value for "type"
    /// </summary>
    public ElleviaLenelEventType? aType { get; set; }
    /// <summary>
    /// get the attribute value for "description"
    /// </summary>
    public string aDescription { get; set; }
    /// <summary>
    /// get the attribute value for "serial_number"
    /// </summary>
    public int? aSerialNumber { get; set; }
    /// <summary>
    /// get the attribute value for "time_stamp"
    /// </summary>
    public DateTimeOffset? aTimeStamp { get; set; }
    /// <summary>
    /// get the attribute value for "comm_server_hostname"
    /// </summary>
    public string aCommServerHostName { get; set; }
    /// <summary>
    /// get the attribute value for "event_text"
    /// </summary>
    public string aEventText { get; set; }
  }
}
