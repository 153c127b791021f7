using System;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  /// <summary>
  /// Holds the filter name from an activate action; the value is copied as is, without validation.
  /// </summary>
  public class GCore_Action_BlockingFilterActivateEventArgs : EventArgs
  {
    // private attributes 
    private string       filter;

    // constructor using same type as original action
    public GCore_Action_BlockingFilterActivateEventArgs(GCore_Action_BlockingFilterActivate initAction)
    {
      aFilter = initAction.aFilter;
    }

    // disable default constructor
    private GCore_Action_BlockingFilterActivateEventArgs()
    {
    }

    // properties for each attribute 
    public string aFilter
    {
      get
      {
        return filter;
      }
      set
      {
        filter = value;
      }
    }
  }
}
