using System;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  /// <summary>
  /// EventArgs object for the 'GCore_Action_LenelIntrusionZoneEventHandler'
  /// </summary>
  public class GCore_Action_LenelIntrusionZoneEventArgs : EventArgs
  {
    /// <summary>
    /// Copies the six zone fields from the action. The numbers are plain ints, so 0 can mean either
    /// a real id or an unset one. A null initAction throws NullReferenceException before any
    /// property is assigned.
    /// </summary>
    public GCore_Action_LenelIntrusionZoneEventArgs(GCore_Action_LenelIntrusionZone initAction)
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
    private GCore_Action_LenelIntrusionZoneEventArgs()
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
