using System;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  /// <summary>
  /// EventArgs object for the 'GCore_Action_LenelRawDataEventHandler'
  /// </summary>
  public class GCore_Action_LenelRawDataEventArgs : EventArgs
  {
    /// <summary>
    /// Copies the timestamp and the raw text. aTimeStamp is not nullable here, so an unset value
    /// arrives as default(DateTimeOffset). A null initAction throws NullReferenceException.
    /// </summary>
    public GCore_Action_LenelRawDataEventArgs(GCore_Action_LenelRawData initAction)
    {
      this.aTimeStamp = initAction.aTimeStamp;
      // aLenelData is passed on as text, with no parsing or validation.
      this.aLenelData = initAction.aLenelData;
    }

    /// <summary>
    /// Hide this constructor from outside usage
    /// </summary>
    private GCore_Action_LenelRawDataEventArgs()
    {
    }

    /// <summary>
    /// get the attribute value for "time_stamp"
    /// </summary>
    public DateTimeOffset aTimeStamp { get; set; }
    /// <summary>
    /// get the attribute value for "lenel_raw_data"
    /// </summary>
    public string aLenelData { get; set; }
  }
}
