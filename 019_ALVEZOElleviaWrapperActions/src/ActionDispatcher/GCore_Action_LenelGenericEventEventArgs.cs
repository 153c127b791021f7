using System;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  /// <summary>
  /// EventArgs object for the 'GCore_Action_LenelGenericEventEventHandler'
  /// </summary>
  public class GCore_Action_LenelGenericEventEventArgs : EventArgs
  {
    /// <summary>
    /// Copies the generic event fields one for one. aID, aSecondaryDevice, aCardNumber and
    /// aTimeStamp keep null when the action has no value, so handlers must test them before use. A
    /// null initAction throws NullReferenceException.
    /// </summary>
    public GCore_Action_LenelGenericEventEventArgs(GCore_Action_LenelGenericEvent initAction)
    {
      this.aID = initAction.aID;
      this.aPanel = initAction.aPanel;
      this.aDevice = initAction.aDevice;
      this.aSecondaryDevice = initAction.aSecondaryDevice;
      // aCardNumber is a nullable long. A card number above int.MaxValue (2147483647) is kept
      // intact rather than truncated.
      this.aCardNumber = initAction.aCardNumber;
      this.aDescription = initAction.aDescription;
      this.aTimeStamp = initAction.aTimeStamp;
    }

    /// <summary>
    /// Hide this constructor from outside usage
    /// </summary>
    private GCore_Action_LenelGenericEventEventArgs()
    {
    }

    /// <summary>
    /// get the attribute value for "id"
    /// </summary>
    public ElleviaLenelEventID? aID { get; set; }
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
    /// get the attribute value for "card_number"
    /// </summary>
    public long? aCardNumber { get; set; }
    /// <summary>
    /// get the attribute value for "description"
    /// </summary>
    public string aDescription { get; set; }
    /// <summary>
    /// get the attribute value for "time_stamp"
    /// </summary>
    public DateTimeOffset? aTimeStamp { get; set; }
  }
}
