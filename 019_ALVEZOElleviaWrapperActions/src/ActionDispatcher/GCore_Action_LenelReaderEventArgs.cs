using System;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  /// <summary>
  /// EventArgs object for the 'GCore_Action_LenelReaderEventHandler'
  /// </summary>
  public class GCore_Action_LenelReaderEventArgs : EventArgs
  {
    /// <summary>
    /// Copies the reader fields. This type uses aReaderID rather than aID. aValue is a long, so
    /// values above int.MaxValue are kept. A null initAction throws NullReferenceException. Ints
    /// left unset arrive as 0.
    /// </summary>
    public GCore_Action_LenelReaderEventArgs(GCore_Action_LenelReader initAction)
    {
      this.aMethod = initAction.aMethod;
      this.aName = initAction.aName;
      this.aHostname = initAction.aHostname;
      this.aReaderID = initAction.aReaderID;
      this.aPanelID = initAction.aPanelID;
      this.aControlType = initAction.aControlType;
      this.aType = initAction.aType;
      this.aValue = initAction.aValue;
    }

    /// <summary>
    /// Hide this constructor from outside usage
    /// </summary>
    private GCore_Action_LenelReaderEventArgs()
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
    /// <summary>
    /// get the attribute value for "control_type"
    /// </summary>
    public int aControlType { get; set; }
    /// <summary>
    /// get the attribute value for "type"
    /// </summary>
    public int aType { get; set; }
    /// <summary>
    /// get the attribute value for "value"
    /// </summary>
    public long aValue { get; set; }
  }
}
