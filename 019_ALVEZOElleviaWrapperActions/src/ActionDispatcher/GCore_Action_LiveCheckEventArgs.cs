/*
 * Holds a copy of a system live-check action's counter and date so they can be passed to event
 * handlers. The constructor copies both values, and the properties only store and return them.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  //************************************************************************
  /// <summary>
  /// Event-Handler for EventArgs object for action System.LiveCheck
  /// </summary>
  //************************************************************************
  public class GCore_Action_LiveCheckEventArgs : System.EventArgs
  {
    /// <summary>
    /// Both fields are non-nullable value types, so a copy always holds a number and a date; each
    /// is copied by value, and changing one here leaves the action as it was.
    /// </summary>
    private long counter;
    private DateTimeOffset date;
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Copy-Consturctor: Create EventArgs Object from original Action
    /// </summary>
    /// <param name="initAction">Original Action Object</param>
    //----------------------------------------------------------------------
    public GCore_Action_LiveCheckEventArgs(GCore_Action_LiveCheck initAction)
    {
      this.aCounter = initAction.aCounter;
      this.aDate = initAction.aDate;
    }
    
    /// <summary>
    /// Private, so outside code gets instances only through the copying constructor.
    /// </summary>
    private GCore_Action_LiveCheckEventArgs()
    {}
    
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Counter
    /// </summary>
    //----------------------------------------------------------------------
    public long aCounter
    {
      // Returned as stored; no increment and no comparison with earlier checks happens here.
      get { return this.counter; }
      set { this.counter = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Date
    /// </summary>
    //----------------------------------------------------------------------
    public DateTimeOffset aDate
    {
      get { return this.date; }
      set { this.date = value; }
    }
    
  }

}
