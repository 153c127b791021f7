using System;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  /// <summary>
  /// EventArgs object for the 'GCore_Action_LenelReaderInput1EventHandler'
  /// </summary>
  public class GCore_Action_LenelReaderInput1EventArgs : EventArgs
  {
    /// <summary>
    /// Copies only the identifying fields. This type carries no type, value or status member. A
    /// null initAction throws NullReferenceException on the first read, and an unset aReaderID or
    /// aPanelID reads as 0.
    /// </summary>
    public GCore_Action_LenelReaderInput1EventArgs(GCore_Action_LenelReaderInput1 initAction)
    {
      this.aMethod = initAction.aMethod;
      this.aName = initAction.aName;
      this.aHostname = initAction.aHostname;
      this.aReaderID = initAction.aReaderID;
      this.aPanelID = initAction.aPanelID;
    }

    /// <summary>
    /// Hide this constructor from outside usage
    /// </summary>
    private GCore_Action_LenelReaderInput1EventArgs()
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
    /// get the attribute value for "reader_id"
    /// </summary>
    public int aReaderID { get; set; }
    /// <summary>
    /// get the attribute value for "panel_id"
    /// </summary>
    public int aPanelID { get; set; }
  }
}
