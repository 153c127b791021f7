using System;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  //************************************************************************
  /// <summary>
  /// Event-Handler for EventArgs object for action Lenel.RefreshNames
  /// </summary>
  //************************************************************************
  public class GCore_Action_LenelRefreshNamesEventArgs : System.EventArgs
  {
    //----------------------------------------------------------------------
    /// <summary>
    /// Copy-Consturctor: Create EventArgs Object from original Action
    /// </summary>
    /// <param name="initAction">Original Action Object</param>
    //----------------------------------------------------------------------
    public GCore_Action_LenelRefreshNamesEventArgs(GCore_Action_LenelRefreshNames initAction)
    {
    }
    
    /// <summary>
    /// The action carries no data, so the public constructor copies nothing; the args only signal
    /// that RefreshNames happened, and this private constructor keeps creation tied to an action.
    /// </summary>
    private GCore_Action_LenelRefreshNamesEventArgs()
    {}
    
  }

}
