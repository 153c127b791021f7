using System;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  /// <summary>
  /// EventArgs object for the 'GCore_Action_LenelOnBoardRelayOutputResponseEventHandler'
  /// </summary>
  public class GCore_Action_LenelOnBoardRelayOutputResponseEventArgs : EventArgs
  {
    /// <summary>
    /// Copies the on-board relay fields plus the long aStatus from the response action. A null
    /// initAction throws NullReferenceException before anything is set. Changes a handler makes to
    /// these values stay local to this object.
    /// </summary>
    public GCore_Action_LenelOnBoardRelayOutputResponseEventArgs(GCore_Action_LenelOnBoardRelayOutputResponse initAction)
    {
      this.aMethod = initAction.aMethod;
      this.aName = initAction.aName;
      this.aHostname = initAction.aHostname;
      this.aID = initAction.aID;
      this.aPanelID = initAction.aPanelID;
      this.aDeviceID = initAction.aDeviceID;
      this.aStatus = initAction.aStatus;
    }

    /// <summary>
    /// Hide this constructor from outside usage
    /// </summary>
    private GCore_Action_LenelOnBoardRelayOutputResponseEventArgs()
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
    /// <summary>
    /// get the attribute value for "status"
    /// </summary>
    public long aStatus { get; set; }
  }
}
