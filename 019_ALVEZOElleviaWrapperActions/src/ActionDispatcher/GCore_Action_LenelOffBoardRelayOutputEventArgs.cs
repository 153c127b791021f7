using System;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  /// <summary>
  /// EventArgs object for the 'GCore_Action_LenelOffBoardRelayOutputEventHandler'
  /// </summary>
  public class GCore_Action_LenelOffBoardRelayOutputEventArgs : EventArgs
  {
    /// <summary>
    /// Copies the six relay fields from the off-board relay action. The fields match the on-board
    /// relay args, but the types are separate so the dispatcher can tell the two events apart. A
    /// null initAction throws NullReferenceException. Unset ints arrive as 0.
    /// </summary>
    public GCore_Action_LenelOffBoardRelayOutputEventArgs(GCore_Action_LenelOffBoardRelayOutput initAction)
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
    private GCore_Action_LenelOffBoardRelayOutputEventArgs()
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
