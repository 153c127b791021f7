using System;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  /// <summary>
  /// EventArgs object for the 'GCore_Action_LenelIntrusionDoorEventHandler'
  /// </summary>
  public class GCore_Action_LenelIntrusionDoorEventArgs : EventArgs
  {
    /// <summary>
    /// Copies the door fields from the action. Here aHostname is assigned last, but the order does
    /// not matter because each line reads only initAction. A null initAction throws
    /// NullReferenceException. Numeric fields left unset arrive as 0.
    /// </summary>
    public GCore_Action_LenelIntrusionDoorEventArgs(GCore_Action_LenelIntrusionDoor initAction)
    {
      this.aMethod = initAction.aMethod;
      this.aName = initAction.aName;
      this.aID = initAction.aID;
      this.aPanelID = initAction.aPanelID;
      this.aDeviceID = initAction.aDeviceID;
      this.aMode = initAction.aMode;
      this.aHostname = initAction.aHostname;
    }

    /// <summary>
    /// Hide this constructor from outside usage
    /// </summary>
    private GCore_Action_LenelIntrusionDoorEventArgs()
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
    /// <summary>
    /// get the attribute value for "mode"
    /// </summary>
    public int aMode { get; set; }
    /// <summary>
    /// get the attribute value for "hostname"
    /// </summary>
    public string aHostname { get; set; }
  }
}
