using System;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  /// <summary>
  /// Holds the filter name from a deactivate action; it has the same shape as the activate args.
  /// </summary>
  public class GCore_Action_BlockingFilterDeactivateEventArgs : EventArgs
  {
    // private attributes 
    private string       filter;

    // constructor using same type as original action
    public GCore_Action_BlockingFilterDeactivateEventArgs(GCore_Action_BlockingFilterDeactivate initAction)
    {
      aFilter = initAction.aFilter;
    }

    // disable default constructor
    private GCore_Action_BlockingFilterDeactivateEventArgs()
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
