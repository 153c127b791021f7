using System;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  /// <summary>
  /// EventArgs object for the 'GCore_Action_LenelAlarmPanelEventHandler'
  /// </summary>
  public class GCore_Action_LenelAlarmPanelEventArgs : EventArgs
  {
    /// <summary>
    /// Builds the event data by copying each value from the action once, at construction. A null
    /// initAction throws NullReferenceException here, before any property is set. Later changes to
    /// the action do not reach this object, and setting these properties does not change the
    /// action.
    /// </summary>
    public GCore_Action_LenelAlarmPanelEventArgs(GCore_Action_LenelAlarmPanel initAction)
    {
      // The copy order has no effect, because each assignment reads only from initAction and no
      // setter has side effects.
      this.aMethod = initAction.aMethod;
      this.aName = initAction.aName;
      this.aHostname = initAction.aHostname;
      this.aID = initAction.aID;
      this.aPanelID = initAction.aPanelID;
      this.aControlType = initAction.aControlType;
    }

    /// <summary>
    /// Hide this constructor from outside usage
    /// </summary>
    private GCore_Action_LenelAlarmPanelEventArgs()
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
  }
}
