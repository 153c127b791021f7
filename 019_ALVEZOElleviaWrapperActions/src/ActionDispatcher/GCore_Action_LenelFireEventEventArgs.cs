using System;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  /// <summary>
  /// EventArgs object for the 'GCore_Action_LenelFireEventEventHandler'
  /// </summary>
  public class GCore_Action_LenelFireEventEventArgs : EventArgs
  {
    /// <summary>
    /// Copies every field of the fire action. Most of them are nullable, so a value the action
    /// never received stays null here rather than turning into zero or a default enum member.
    /// Subscribers must check HasValue before reading .Value, or they get an
    /// InvalidOperationException. A null initAction throws NullReferenceException.
    /// </summary>
    public GCore_Action_LenelFireEventEventArgs(GCore_Action_LenelFireEvent initAction)
    {
      // aSubType and aType are nullable enums. A null here means no value, which is different from
      // the enum member whose value is zero.
      this.aSubType = initAction.aSubType;
      this.aPanel = initAction.aPanel;
      this.aDevice = initAction.aDevice;
      this.aSecondaryDevice = initAction.aSecondaryDevice;
      this.aTroubleCode = initAction.aTroubleCode;
      this.aType = initAction.aType;
      this.aDescription = initAction.aDescription;
      this.aSerialNumber = initAction.aSerialNumber;
      // A null aTimeStamp means no timestamp was set. DateTimeOffset.MinValue is not used as a
      // substitute.
      this.aTimeStamp = initAction.aTimeStamp;
      this.aCommServerHostName = initAction.aCommServerHostName;
      this.aEventText = initAction.aEventText;
    }

    /// <summary>
    /// Hide this constructor from outside usage
    /// </summary>
    private GCore_Action_LenelFireEventEventArgs()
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
    /// get the attribute value for "trouble_code"
    /// </summary>
    public int? aTroubleCode { get; set; }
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
