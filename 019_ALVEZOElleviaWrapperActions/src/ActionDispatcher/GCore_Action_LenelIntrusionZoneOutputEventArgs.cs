using System;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  /// <summary>
  /// EventArgs object for the 'GCore_Action_LenelIntrusionZoneOutputEventHandler'
  /// </summary>
  public class GCore_Action_LenelIntrusionZoneOutputEventArgs : EventArgs
  {
    /// <summary>
    /// Copies the same six fields as the zone args, taken from the zone output action. Both types
    /// stay separate so that each handler receives its own args type. A null initAction throws
    /// NullReferenceException. Unset ints read as 0.
    /// </summary>
    public GCore_Action_LenelIntrusionZoneOutputEventArgs(GCore_Action_LenelIntrusionZoneOutput initAction)
    {
      this.aMethod = initAction.aMethod;
      this.aName = initAction.aName;
      this.aHostname = initAction.aHostname;
      this.aID = initAction.aID;
      this.aPanelID = initAction.aPanelID;
      this.aDeviceID = initAction.aDeviceID;
    }

    /// <summary>
    /// Hide this constructor from outside usage
    /// </summary>
    private GCore_Action_LenelIntrusionZoneOutputEventArgs()
    {
    }

    /// <summary>
    /// get the attribute value for "method"
    /// </summary>
    public string aMethod { get; set; }
    /// <summary>
    /// get the attribute value for "name"
    /// </summary>
    public string aName { get; set; }
    /// <summary>
    /// get the attribute value for "hostname"
    /// </summary>
    public string aHostname { get; set; }
    /// <summary>
    /// get the attribute value for "id"
    /// </summary>
    public int aID { get; set; }
    /// <summary>
    /// get the attribute value for "panel_id"
    /// </summary>
    public int aPanelID { get; set; }
    /// <summary>
    /// get the attribute value for "device_id"
    /// </summary>
    public int aDeviceID { get; set; }
  }
}
