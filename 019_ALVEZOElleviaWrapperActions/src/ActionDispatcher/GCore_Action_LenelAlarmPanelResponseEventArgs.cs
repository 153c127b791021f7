using System;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  /// <summary>
  /// EventArgs object for the 'GCore_Action_LenelAlarmPanelResponseEventHandler'
  /// </summary>
  public class GCore_Action_LenelAlarmPanelResponseEventArgs : EventArgs
  {
    /// <summary>
    /// Copies the request fields plus aStatus from the response action at construction. A null
    /// initAction throws NullReferenceException on the first read. The int and long values are
    /// copied, so a handler that changes them affects only this instance and not the action.
    /// </summary>
    public GCore_Action_LenelAlarmPanelResponseEventArgs(GCore_Action_LenelAlarmPanelResponse initAction)
    {
      this.aMethod = initAction.aMethod;
      this.aName = initAction.aName;
      this.aHostname = initAction.aHostname;
      this.aID = initAction.aID;
      this.aPanelID = initAction.aPanelID;
      this.aControlType = initAction.aControlType;
      // aStatus is a long, so a narrower type here would not compile without an explicit cast that
      // could drop high bits.
      this.aStatus = initAction.aStatus;
    }

    /// <summary>
    /// Hide this constructor from outside usage
    /// </summary>
    private GCore_Action_LenelAlarmPanelResponseEventArgs()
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
    /// get the attribute value for "control_type"
    /// </summary>
    public int aControlType { get; set; }
    /// <summary>
    /// get the attribute value for "status"
    /// </summary>
    public long aStatus { get; set; }
  }
}
