using System;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  /// <summary>
  /// EventArgs object for the 'GCore_Action_LenelIntrusionZoneOutputResponseEventHandler'
  /// </summary>
  public class GCore_Action_LenelIntrusionZoneOutputResponseEventArgs : EventArgs
  {
    /// <summary>
    /// Copies the zone output fields plus aStatus from the response action. aStatus is a long and
    /// is copied as-is with no range check. A null initAction throws NullReferenceException on the
    /// first read, so no partly filled instance is ever returned.
    /// </summary>
    public GCore_Action_LenelIntrusionZoneOutputResponseEventArgs(GCore_Action_LenelIntrusionZoneOutputResponse initAction)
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
    private GCore_Action_LenelIntrusionZoneOutputResponseEventArgs()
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
