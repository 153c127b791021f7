using System;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  /// <summary>
  /// EventArgs object for the 'GCore_Action_LenelIntrusionAreaEventHandler'
  /// </summary>
  public class GCore_Action_LenelIntrusionAreaEventArgs : EventArgs
  {
    /// <summary>
    /// Copies the area fields from the action. The int and long members are not nullable, so an
    /// unset source value arrives as its default of 0 and cannot be told apart from a real 0. A
    /// null initAction throws NullReferenceException.
    /// </summary>
    public GCore_Action_LenelIntrusionAreaEventArgs(GCore_Action_LenelIntrusionArea initAction)
    {
      this.aMethod = initAction.aMethod;
      this.aName = initAction.aName;
      this.aHostname = initAction.aHostname;
      this.aID = initAction.aID;
      this.aPanelID = initAction.aPanelID;
      this.aAreaNumber = initAction.aAreaNumber;
      this.aAreaType = initAction.aAreaType;
      // aArmState is a long while the other numeric fields are int. Assigning it to an int would
      // need a cast and could lose high bits.
      this.aArmState = initAction.aArmState;
    }

    /// <summary>
    /// Hide this constructor from outside usage
    /// </summary>
    private GCore_Action_LenelIntrusionAreaEventArgs()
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
    /// get the attribute value for "area_number"
    /// </summary>
    public int aAreaNumber { get; set; }
    /// <summary>
    /// get the attribute value for "area_type"
    /// </summary>
    public int aAreaType { get; set; }
    /// <summary>
    /// get the attribute value for "arm_state"
    /// </summary>
    public long aArmState { get; set; }
  }
}
