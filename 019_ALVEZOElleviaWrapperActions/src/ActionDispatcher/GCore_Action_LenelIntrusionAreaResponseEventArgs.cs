using System;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  /// <summary>
  /// EventArgs object for the 'GCore_Action_LenelIntrusionAreaResponseEventHandler'
  /// </summary>
  public class GCore_Action_LenelIntrusionAreaResponseEventArgs : EventArgs
  {
    /// <summary>
    /// Copies the area request fields together with aStatus from the response action. Unlike the
    /// fire and intercom args, nothing here is nullable, so an absent value reads as 0. A null
    /// initAction throws NullReferenceException on the first read.
    /// </summary>
    public GCore_Action_LenelIntrusionAreaResponseEventArgs(GCore_Action_LenelIntrusionAreaResponse initAction)
    {
      this.aMethod = initAction.aMethod;
      this.aName = initAction.aName;
      this.aHostname = initAction.aHostname;
      this.aID = initAction.aID;
      this.aPanelID = initAction.aPanelID;
      this.aAreaNumber = initAction.aAreaNumber;
      this.aAreaType = initAction.aAreaType;
      // aStatus takes the place of aArmState from the request args. The response args do not carry
      // an arm state.
      this.aStatus = initAction.aStatus;
    }

    /// <summary>
    /// Hide this constructor from outside usage
    /// </summary>
    private GCore_Action_LenelIntrusionAreaResponseEventArgs()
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
    /// get the attribute value for "status"
    /// </summary>
    public long aStatus { get; set; }
  }
}
